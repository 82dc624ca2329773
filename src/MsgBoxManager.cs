/*
 * A Singleton subclass whose constructor and update method both have empty bodies.
 */
using UnityEngine;

public class MsgBoxManager : Singleton<MsgBoxManager>
{
    public MsgBoxManager()
    { }

	public void  update () 
    {
	}
}
