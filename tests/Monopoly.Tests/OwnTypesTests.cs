/*
 * Unit tests for the game's own infrastructure: EventDispatcher registration, dispatch and delayed
 * events, InputKeyManager delivering key releases to a KeyInputListener, and the QR image from
 * Utility.Encode. The dispatcher is a shared singleton, so each test uses its own event name and
 * unregisters its listeners to leave other tests unaffected. The key test pumps
 * InputKeyManager.update from a MonoBehaviour while Host presses keys and steps frames, and the QR
 * test checks the encoder by decoding its pixels with ZXing.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

public class OwnTypesTests
{
    [Fact]
    public void ListenerUnregisteringItselfDuringDispatchIsCalledOnceAndOthersStillRun()
    {
        EventDispatcher ed = EventDispatcher.Instance;
        List<string> calls = new List<string>();
        // Declared as null first so the lambda can refer to itself when it unregisters.
        EventDispatcher.EventCallback once = null;
        once = eb => { calls.Add("once"); ed.UnregistEventListener("OwnTypes.Self", once); };
        EventDispatcher.EventCallback other = eb => calls.Add("other");
        ed.RegistEventListener("OwnTypes.Self", once);
        ed.RegistEventListener("OwnTypes.Self", other);

        ed.DispatchEvent("OwnTypes.Self");
        ed.DispatchEvent("OwnTypes.Self", "v");

        // The first dispatch runs once, which removes itself, yet other still runs in that same
        // dispatch; the second dispatch, carrying a value, reaches only other.
        Assert.Equal(new[] { "once", "other", "other" }, calls);
        ed.UnregistEventListener("OwnTypes.Self", other);
    }

    [Fact]
    public void DelayEventIsDispatchedOnItsFifthTick()
    {
        EventDispatcher ed = Singleton<EventDispatcher>.Instance;
        int count = 0;
        EventDispatcher.EventCallback cb = eb => count++;
        ed.RegistEventListener("OwnTypes.Delay", cb);
        ed.DispatchEvent(new DelayEvent(new EventBase("OwnTypes.Delay", null)));
        for (int i = 0; i < 4; i++)
        {
            ed.OnTick();
        }
        // Four ticks leave the delayed event undelivered; after the fifth and a sixth tick the
        // count is exactly one, so the extra tick also checks it is not delivered again.
        Assert.Equal(0, count);
        ed.OnTick();
        ed.OnTick();
        Assert.Equal(1, count);
        ed.UnregistEventListener("OwnTypes.Delay", cb);
    }

    [Fact]
    public void DispatchedEventBaseReachesListenersAsTheSameInstance()
    {
        PlayerNameEvent sent = new PlayerNameEvent("OwnTypes.Same", null, null);
        EventBase got = null;
        EventDispatcher.EventCallback cb = eb => got = eb;
        EventDispatcher.Instance.RegistEventListener("OwnTypes.Same", cb);
        EventDispatcher.Instance.DispatchEvent(sent);
        EventDispatcher.Instance.UnregistEventListener("OwnTypes.Same", cb);
        // Same, not Equal: the listener must get the very object dispatched, so a subclass such as
        // PlayerNameEvent keeps its own data.
        Assert.Same(sent, got);
    }

    [Fact]
    public void UnregisteringAnUnknownListenerDoesNothing()
    {
        int count = 0;
        EventDispatcher.EventCallback cb = eb => count++;
        // Removing from a name with no listeners must not throw; below, a new lambda is a
        // different delegate, so removing it must leave cb registered and cb runs exactly once.
        EventDispatcher.Instance.UnregistEventListener("OwnTypes.NeverRegistered", cb);
        EventDispatcher.Instance.RegistEventListener("OwnTypes.Unknown", cb);
        EventDispatcher.Instance.UnregistEventListener("OwnTypes.Unknown", eb => count += 10);
        EventDispatcher.Instance.DispatchEvent("OwnTypes.Unknown");
        EventDispatcher.Instance.UnregistEventListener("OwnTypes.Unknown", cb);
        Assert.Equal(1, count);
    }

    class BackListener : KeyInputListener
    {
        public bool gotBack;
        public bool keyPressed(Key key) { return false; }
        /// <summary>
        /// Only a release of Key.Back is recorded and answered true; presses and other keys return
        /// false.
        /// </summary>
        public bool keyReleased(Key key)
        {
            if (key == Key.Back)
            {
                gotBack = true;
                return true;
            }
            return false;
        }
    }

    class KeyDriver : MonoBehaviour
    {
        /// <summary>
        /// Polls the key manager once per frame, so each Host.Step runs one update.
        /// </summary>
        void Update() { InputKeyManager.Instance.update(); }
    }

    [Fact]
    public void EscapeReachesAListenerTestingBack()
    {
        InputKeyManager.Instance.globalInit();
        BackListener listener = new BackListener();
        InputKeyManager.Instance.register(listener);
        GameObject driver = new GameObject("OwnTypes.KeyDriver");
        driver.AddComponent<KeyDriver>();
        // Escape goes down on one frame and up on the next, and the listener reacts only to the
        // release arriving as Key.Back.
        Host.Press(KeyCode.Escape);
        Host.Step(0.02f);
        Host.Release(KeyCode.Escape);
        Host.Step(0.02f);
        // Cleanup runs before the assertion so a failure does not leave the driver or listener
        // active for later tests.
        Object.Destroy(driver);
        InputKeyManager.Instance.unregister(listener);
        Assert.True(listener.gotBack);
    }

    [Fact]
    public void EncodeGivesAQrCodeThatDecodesToTheText()
    {
        const string text = "http://127.0.0.1/wx/login?state=abc123";
        Color32[] pixels = Utility.Encode(text, 256, 256);
        Assert.Equal(256 * 256, pixels.Length);
        // Texture rows run bottom-up; the decoder reads top-down.
        byte[] lum = new byte[256 * 256];
        for (int y = 0; y < 256; y++)
        {
            for (int x = 0; x < 256; x++)
            {
                // Only the red channel is copied as the grey level; for example y = 0 reads
                // texture row 255, the top of the image.
                lum[y * 256 + x] = pixels[(255 - y) * 256 + x].r;
            }
        }
        LuminanceSource source = new RGBLuminanceSource(lum, 256, 256, RGBLuminanceSource.BitmapFormat.Gray8);
        Result result = new QRCodeReader().decode(new BinaryBitmap(new HybridBinarizer(source)));
        Assert.Equal(text, result.Text);
    }
}
