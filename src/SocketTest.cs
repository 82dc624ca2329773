/*
 * Holds one SocketEngine created by init and connects it to a fixed server, disconnecting any
 * existing engine first.
 */
using UnityEngine;

public class SocketTest : Singleton<SocketTest>
{
	private SocketEngine mSocketEngine;


	public SocketTest() { }

	public void globalInit()
	{
		init();
	}

	public void connect()
	{
		if (mSocketEngine == null) { }
		else
		{
			mSocketEngine.disconnect();
		}
		mSocketEngine.connect("192.168.16.190", 2545);

	}

	public void update()
	{
		if (mSocketEngine.isAlive)
		{ }
	}

	public void init()
	{
		mSocketEngine = new SocketEngine(null);
	}
}
