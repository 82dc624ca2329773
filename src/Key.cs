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
}
