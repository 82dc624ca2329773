using System;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

public static class Utility
{
    /// <summary>
    /// Milliseconds since start; unsigned so differences stay right across wrap-around.
    /// </summary>
    public static uint GetTickCount()
    {
        return (uint)GlobalTimer.Ticks;
    }

    /// <summary>
    /// Writable folder of the unpacked and updated resources, with a trailing separator. It is a
    /// sub-folder because unpacking deletes it first.
    /// </summary>
    public static string DataPath
    {
        get { return Application.persistentDataPath + "/res/"; }
    }

    /// <summary>
    /// Resources shipped with the game, with a trailing separator (a URL on Android).
    /// </summary>
    public static string AppContentPath
    {
        get { return Application.streamingAssetsPath + "/"; }
    }

    public static string md5file(string file)
    {
        return Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(file)));
    }

    /// <summary>
    /// "#RRGGBB" or "#RRGGBBAA"; an empty string gives white.
    /// </summary>
    public static Color stringToColor(string s)
    {
        if (string.IsNullOrEmpty(s))
        {
            return Color.white;
        }
        uint v = Convert.ToUInt32(s.TrimStart('#'), 16);
        if (s.TrimStart('#').Length <= 6)
        {
            v = (v << 8) | 0xFF;
        }
        return new Color((v >> 24) / 255f, ((v >> 16) & 0xFF) / 255f, ((v >> 8) & 0xFF) / 255f, (v & 0xFF) / 255f);
    }

    /// <summary>
    /// QR code of text as width*height pixels, bottom row first as Texture2D.SetPixels32 expects.
    /// </summary>
    public static Color32[] Encode(string text, int width, int height)
    {
        BitMatrix matrix = new QRCodeWriter().encode(text, BarcodeFormat.QR_CODE, width, height);
        Color32[] pixels = new Color32[width * height];
        Color32 black = new Color32(0, 0, 0, 255);
        Color32 white = new Color32(255, 255, 255, 255);
        for (int y = 0; y < height; y++)
        {
            for (int x = 0; x < width; x++)
            {
                pixels[(height - 1 - y) * width + x] = matrix[x, y] ? black : white;
            }
        }
        return pixels;
    }
}
