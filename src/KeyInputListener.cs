/// <summary>
/// Receives keys from InputKeyManager; returning true consumes the key.
/// </summary>
public interface KeyInputListener
{
    bool keyPressed(Key key);
    bool keyReleased(Key key);
}
