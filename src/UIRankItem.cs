/*
 * One leaderboard row, filled from a RankInfo with name, win rate, score text and avatar. When
 * actor is true, the row stands for the local user: it also sets a rank label and takes the avatar
 * from UserInfo.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;

public class UIRankItem : MonoBehaviour 
{
    Text mNameText;
    Text mPercentText;
    NetImage mAvatar;
    Text mScoreText;

    void Awake()
    {
        mNameText = transform.Find("Name").GetComponent<Text>();
        mPercentText = transform.Find("Winrate").GetComponent<Text>();
        mAvatar = transform.Find("HandleMask/Handle").GetComponent<NetImage>();
        mScoreText = transform.Find("ScoreText").GetComponent<Text>();
    }

    public void setData(RankInfo info, bool actor = false)
    {
        // For the local user, a null info means no ranking: the row shows the unranked label, the
        // nickname, no win rate and a score of 0.
        if (actor)
        {
            Text text = transform.Find("Text").GetComponent<Text>();
            if (info==null)
            {
                text.text = "未上榜";
                mNameText.text = Singleton<UserInfo>.Instance.nickName;
                mPercentText.text = "胜率:无";
                mScoreText.text = "0";
            }
            else
            {
                // An Index of -1 also shows as unranked; any other value is shown as the rank
                // number.
                if (info.Index==-1)
                {
                    text.text = "未上榜";
                }
                else
                {
                    text.text = info.Index.ToString();
                }
                
                mNameText.text = info.Name;
                mPercentText.text = "胜率:" + info.WinRate+"%";
                mScoreText.text = info.Txt;
            }
            // In this branch the avatar always comes from UserInfo, even when info is given. http
            // values are passed as they are; other values get the avatar resource folder in front.
            if (Singleton<UserInfo>.Instance.headImage.StartsWith("http"))
            {
                mAvatar.setImage(Singleton<UserInfo>.Instance.headImage);
            }
            else
            {
                mAvatar.setImage("UI/Image/Avatar/" + Singleton<UserInfo>.Instance.headImage);
            }
            
                
        }
        else
        {
            // Rows for other players need a non-null info, and the win rate is shown with a
            // percent sign after it.
            mNameText.text = info.Name;
            mPercentText.text = "胜率:" + info.WinRate+"%";
            mScoreText.text = info.Txt;
           
            if (info.Avatar.StartsWith("http"))
            {
                mAvatar.setImage(info.Avatar);
            }
            else
            {
                Debug.Log("头像信息：+++++"+info.Avatar);
                mAvatar.setImage("UI/Image/Avatar/" + info.Avatar);
            }
        }
    }
}
