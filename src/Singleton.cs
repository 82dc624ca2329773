/// <summary>
/// Plain (non-MonoBehaviour) singleton base. The instance is created with new T() on first access
/// and kept here, so Singleton&lt;X&gt;.Instance and X.Instance are the same object.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T mInstance;

    protected Singleton()
    { }

    public static T Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new T();
            }
            return mInstance;
        }
    }
}
