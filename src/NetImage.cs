/*
 * Sets the sprite of the Image on this object from a name. Values starting with "http" are fetched
 * over the network by a coroutine and made into a sprite; any other value is loaded from
 * Resources.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class NetImage : MonoBehaviour {

    private Image mImage;

    void Awake()
    {
        mImage = GetComponent<Image>();
    }

    public void setImage(string name)
    {
        // The prefix test also matches "https" addresses.
        if (name.StartsWith("http"))
        {
            StartCoroutine(requestImage(name));
        }
        else
        {
            mImage.sprite = Resources.Load<Sprite>(name);
        }
    }

    IEnumerator requestImage(string url)
    {
        using (WWW www = new WWW(url))
        {
            yield return www;
            // A failed request leaves the image as it was.
            if (www.error != null)
            {
                yield break;
            }
            Texture2D texture = www.texture;
            // The sprite covers the whole texture, with its pivot at the center.
            Sprite sp = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            mImage.sprite = sp;
        }
    }

   

}
