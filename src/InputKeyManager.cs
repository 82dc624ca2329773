/*
 * Turns Unity keyboard and joystick input into logical Key values and hands them to registered
 * KeyInputListener objects. globalInit builds the listener list and the KeyCode-to-Key table, and
 * it must run before register or update. Each frame update asks anyKeyDown and then anyKeyUp for
 * at most one watched key and maps it through mKeyMap. The key then goes to the listeners, newest
 * first, until one of them returns true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class InputKeyManager : Singleton<InputKeyManager>
{
    /// <summary>
    /// Kept in registration order; dispatch walks it from the end, so the most recently registered
    /// listener is asked first.
    /// </summary>
    List<KeyInputListener> mListeners;
    /// <summary>
    /// Several physical codes map to Key.OK. Every code other than None that anyKeyDown or anyKeyUp
    /// can return has an entry here, so the indexer lookups during dispatch always find it; a code
    /// added to those methods must also be added here.
    /// </summary>
    Dictionary<KeyCode, Key> mKeyMap;
    WaitForEndOfFrame mWait;

    public InputKeyManager()
    { }
    //单例静态类的默认构造函数内，禁止调用本类的静态方法
    //在unity中Instance是延迟初始化的，所以禁止在Init阶段用Instance访问单例类

    public void globalInit()
    {
        // Each call replaces the listener list with an empty one, so any listeners registered
        // earlier are dropped.
        mWait = new WaitForEndOfFrame();
        mListeners = new List<KeyInputListener>();
        mKeyMap = new Dictionary<KeyCode, Key>();
        mKeyMap.Add(KeyCode.Escape, Key.Back);
        mKeyMap.Add(KeyCode.LeftArrow, Key.Left);
        mKeyMap.Add(KeyCode.RightArrow, Key.Right);
        mKeyMap.Add(KeyCode.UpArrow, Key.Up);
        mKeyMap.Add(KeyCode.DownArrow, Key.Down);
        mKeyMap.Add(KeyCode.JoystickButton0, Key.OK);
        mKeyMap.Add(KeyCode.Return, Key.OK);
        mKeyMap.Add(KeyCode.Joystick2Button0, Key.OK);
        mKeyMap.Add((KeyCode)10, Key.OK);
    }

    public void destroy()
    {
        mListeners.Clear();
    }

    /// <summary>
    /// Duplicates are ignored, so a listener is called at most once per key event.
    /// </summary>
    public void register(KeyInputListener listener)
    {
        if (mListeners.Contains(listener))
        {
            return;
        }
        mListeners.Add(listener);
    }

    public void unregister(KeyInputListener listener)
    {
        if (mListeners.Contains(listener))
        {
            mListeners.Remove(listener);
        }
    }

    /// <summary>
    /// Presses are handled before releases, so a key pressed and released within one frame reaches
    /// listeners as keyPressed and then keyReleased.
    /// </summary>
    public void update()
    {
        processKeyDown();
        processKeyUp();
    }

    private void processKeyUp()
    {
        KeyCode code = anyKeyUp();
        if (code == KeyCode.None)
        {
            return;
        }
        //使用 for(int i = mLisrteners.Count - 1; i >= 0; i--) 而非 foreach(Iterator i in mListeners)是因为
        //listener的回调可能会执行删除自己的逻辑，导致miListener在循环内发生变化，而导致不可预料的问题
        //倒序遍历可以最大程度避免此问题
        for (int i = mListeners.Count-1; i >= 0; i--)
        {
            // A true result consumes the key: listeners at lower indexes, which registered
            // earlier, are not called for it.
            if (mListeners[i].keyReleased(mKeyMap[code]))
                { break; }
        }
    }

    private void processKeyDown()
    {
        KeyCode code = anyKeyDown();
        if (code == KeyCode.None)
        {
            return;
        }
        //使用 for(int i = mLisrteners.Count - 1; i >= 0; i--) 而非 foreach(Iterator i in mListeners)是因为
        //listener的回调可能会执行删除自己的逻辑，导致miListener在循环内发生变化，而导致不可预料的问题
        //倒序遍历可以最大程度避免此问题
        for (int i = mListeners.Count - 1; i >= 0; i--)
        {
            // Same consume rule as keyReleased: the first listener returning true stops the walk.
            if (mListeners[i].keyPressed(mKeyMap[code]))
                { break; }
        }
    }

    /// <summary>
    /// Checks run in a fixed order and return the first hit, so only one key is reported per frame.
    /// For example, if Escape and Return go down in the same frame, only Key.Back is delivered.
    /// GetKeyDown is true for that single frame only, so the Return press is never reported.
    /// </summary>
    private KeyCode anyKeyDown()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            return KeyCode.Escape;
        }
        if (Input.GetKeyDown(KeyCode.JoystickButton0))
        {
            return KeyCode.JoystickButton0;
        }
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            return KeyCode.LeftArrow;
        }
        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            return KeyCode.RightArrow;
        }
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            return KeyCode.UpArrow;
        }
        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            return KeyCode.DownArrow;
        }
        if (Input.GetKeyDown((KeyCode)10))
        {
            return (KeyCode)10;
        }
        if (Input.GetKeyDown(KeyCode.Joystick2Button0))
        {
            return KeyCode.Joystick2Button0;
        }
        if (Input.GetKeyDown(KeyCode.Return))
        {
            return KeyCode.Return;
        }
        else
        {
            return KeyCode.None;
        }
    }


    //没有空格确认
    private KeyCode anyKeyUp()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            return KeyCode.Escape;
        }
        if (Input.GetKeyUp(KeyCode.JoystickButton0))
        {
            return KeyCode.JoystickButton0;
        }
        if (Input.GetKeyUp(KeyCode.LeftArrow))
        {
            return KeyCode.LeftArrow;
        }
        if (Input.GetKeyUp(KeyCode.RightArrow))
        {
            return KeyCode.RightArrow;
        }
        if (Input.GetKeyUp(KeyCode.UpArrow))
        {
            return KeyCode.UpArrow;
        }
        if (Input.GetKeyUp(KeyCode.DownArrow))
        {
            return KeyCode.DownArrow;
        }
        if (Input.GetKeyUp((KeyCode)10))
        {
            return (KeyCode)10;
        }
        if (Input.GetKeyUp(KeyCode.Joystick2Button0))
        {
            return KeyCode.Joystick2Button0;
        }
        if (Input.GetKeyUp(KeyCode.Return))
        {
            return KeyCode.Return;
        }
        else
        {
            return KeyCode.None;
        }
    }

}
