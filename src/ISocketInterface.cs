/// <summary>
/// Connection callbacks of SocketEngine.
/// </summary>
public interface ISocketInterface
{
    void onConnectSuccess();
    void onConnectFailed();
    void onDisconnected();
}
