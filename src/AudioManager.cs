/*
 * Plays each character's voice clips through one shared AudioSource found under Main/Audio.
 * globalInit must run first: it fills a character folder list and a clip name list, then loads one
 * clip per name for every character into mAudioMap, keyed by the clip's list position cast to
 * AudioActionType. play looks a clip up through getAudioClip, or uses the shared guide clip for
 * GameStart. While a clip is sounding, new requests are dropped unless forced. Each started clip
 * also starts the playComplete coroutine on Main.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AudioManager : Singleton<AudioManager>
{
    //目前玩家语音权重大于NPC
    string playerAudioPathPre = "Audio/Player/";
    List<string> mPlayerNameList = new List<string>();
    List<string> mAudioNameList = new List<string>();

    private AudioClip mStartAC;
    /// <summary>
    /// Character folder name to a map from action to clip. It holds entries for action values 0-14
    /// only, so a lookup of GameEnd finds nothing.
    /// </summary>
    private Dictionary<string, Dictionary<AudioActionType, AudioClip>> mAudioMap = new Dictionary<string, Dictionary<AudioActionType, AudioClip>>();
    private Transform mAudioRoot;
    private AudioSource mPlayerAS;
    private string mPlayer = string.Empty;

    /// <summary>
    /// Expects a single call. A second call would append the names again, and mAudioMap.Add would
    /// throw on the repeated character key.
    /// </summary>
    public void globalInit()
    {
        // GameObject.Find must locate this object with a child named Player carrying an
        // AudioSource, or this line and the next fail.
        mAudioRoot = GameObject.Find("Main/Audio").transform;
        mPlayerAS = mAudioRoot.Find("Player").GetComponent<AudioSource>();
        initAudioDir();
        initAudioActionName();
        for(int i =0;i<mPlayerNameList.Count;i++)
        {
            loadAudio(mPlayerNameList[i]);
        }
    }

    /// <summary>
    /// 0191 添加测试
    /// </summary>
    /// <param name="player"></param>
    /// <param name="type"></param>
    public void play(string player, AudioActionType type,bool force = false)
    {
        AudioClip ac = null;
        if(type == AudioActionType.GameStart)
        {
            ac = mStartAC;
        }
        else
        {
            ac = getAudioClip(player,type);
        }
        // A missing clip makes the call a no-op. getAudioClip has already logged a warning.
        if (ac == null)
        {
            return;
        }
        // Only one voice plays at a time. With force set, the current clip is cut off and
        // replaced.
        if(mPlayerAS.isPlaying)
        {
            if(!force)
            {
                if(type == AudioActionType.GameEnd)
                    mPlayer = player;
                return;
            }
        }
        mPlayerAS.clip = ac;
        mPlayerAS.Play();
        // Each Play schedules its own playComplete, so overlapping forced plays leave several
        // coroutines waiting.
        Main.Instance.StartInnerCoroutine(playComplete());
    }

    public AudioClip getAudioClip(string player, AudioActionType type)
    {
        Dictionary<AudioActionType,AudioClip> resultMap = null;
        mAudioMap.TryGetValue(player, out resultMap);
        if(resultMap == null)
        {
            Debug.LogWarning("Audio of " + player + "  is not exist!");
            return null;
        }
        AudioClip ac = null;
        resultMap.TryGetValue(type, out ac);
        if (ac == null)
        {
            Debug.LogWarning("Audio <" + type.ToString() + "> of " + player + " is not exist!");
            return null;
        }
        return ac;
    }
    /// <summary>
    /// 0191 测试中，可能需要改变玩家语音的优先级
    /// </summary>
    public void dice()
    {
        mPlayer = string.Empty;
    }

    /// <summary>
    /// 0191测试
    /// 等没有获得机会再调用可摇整蛊语音
    /// 停顿1秒后再播放摇骰子语音
    /// </summary>
    /// <returns></returns>
    IEnumerator playComplete()
    {
        // The wait reads the clip that is set when the coroutine first runs, plus one second of
        // pause. A 2.5 s clip gives a 3.5 s wait.
        yield return new WaitForSeconds(mPlayerAS.clip.length+1f);
        if(mPlayer != string.Empty)
        {
            // force defaults to false here, so this clip is dropped if another clip is still
            // playing.
            play(mPlayer, AudioActionType.CanDice);
            mPlayer = string.Empty;
        }
    }

    /// <summary>
    /// 加载声音
    /// </summary>
    /// <param name="player"></param>
    private void loadAudio(string player)
    {
        Dictionary<AudioActionType,AudioClip> audioMap = new Dictionary<AudioActionType, AudioClip>();
        string path = playerAudioPathPre + player;
        // Index i becomes the enum value, so the name list order must match AudioActionType. Entry
        // 0, ch_dice, maps to CanDice, and entry 14, ch_select, maps to SelectRole.
        for (int i = 0; i < mAudioNameList.Count; i++)
        {
            // A missing asset, or one that is not an AudioClip, is stored as null. getAudioClip
            // then treats it as absent.
            AudioClip ac = Singleton<ResourceManager>.Instance.loadObject(path + "/" + mAudioNameList[i]) as AudioClip;
            audioMap.Add((AudioActionType)i, ac);
        }
        mAudioMap.Add(player, audioMap);
        // The guide clip comes from the shared folder, not the character folder. It is reloaded
        // and overwritten on each loadAudio call.
        mStartAC = Singleton<ResourceManager>.Instance.loadObject(playerAudioPathPre + "ch_guide_begin") as AudioClip;
    }
    /// <summary>
    /// 初始化音频文件夹资源
    /// </summary>
    private void initAudioDir()
    {
        //结合自家情况获取的。注意文件名大小写
        //玩家
        mPlayerNameList.Add("Nami");
        mPlayerNameList.Add("BossCai");
        mPlayerNameList.Add("Dawei");
        mPlayerNameList.Add("Mili");
    }
    /// <summary>
    /// 获取音频文件资源
    /// </summary>
    private void initAudioActionName()
    {
        //根据AudioType中顺序对应
        //暂定标准
        //摇骰子
        mAudioNameList.Add("ch_dice");
        //获得点数
        mAudioNameList.Add("ch_getpoint");
        //休息中的等待
        mAudioNameList.Add("ch_stay");
        //使用卡牌


        //0191修改
        //旅游陷阱卡（失去回合）
        //替身娃娃  失去点数
        mAudioNameList.Add("ch_usecard");
        //下班回来（恢复体力）

        mAudioNameList.Add("ch_work");
        //监狱
        mAudioNameList.Add("ch_prison");
        //得到财产
        mAudioNameList.Add("ch_happy");
        //失去金钱
        mAudioNameList.Add("ch_losecash");
        //占领空地
        mAudioNameList.Add("ch_getground");

        //恢复体力
        mAudioNameList.Add("ch_recoversta");
        //失去体力
        mAudioNameList.Add("ch_losesta");
        //体力短缺
        mAudioNameList.Add("ch_lowsta");
        //胜利
        mAudioNameList.Add("ch_win");
        //失败
        mAudioNameList.Add("ch_lose");
        //点击选周（相当于选定玩家）
        mAudioNameList.Add("ch_select");
    }
}
