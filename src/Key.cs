/// <summary>
/// Logical keys of the remote, produced by InputKeyManager.
/// </summary>
public enum Key
{
    Back,
    Left,
    Right,
    Up,
    Down,
    OK,
    // Other spellings of the remote's back key used by the panels.
    Cancel = Back,
    BREAK = Back,
    KC_ESCAPE = Back,
    KEY_ESCAPE = Back,
    back = Back,
    A = Back,
    a = Back,
    Key_A = Back,
    B = Back,
}
