/*
 * Defines the LitJson data shape for the new-player flag and reads it from the NewPlayerNoticeJson
 * text asset under Resources. GetJsonData returns null when the asset is missing; otherwise it
 * maps the text into a ListModel. SaveInfo writes that same file. A new file gets a list holding
 * the given model, while in an existing file the first entry's isNewPlayer is set to 0.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;

/// <summary>
/// Description: json文件存贮类，本方案支持多个json文件读取必须以列表
/// </summary>
public class GuideModel : MonoBehaviour {
    public class Model {
        public int isNewPlayer = 1;
    }

    public class ListModel {
        public List<GuideModel.Model> listModel = new List<GuideModel.Model>();

    }
    /// <summary>
    /// 获取json信息
    /// </summary>
    public class GetJsonInfo {
        public static ListModel GetJsonData() {
            TextAsset tJson = Resources.Load<TextAsset>("NewPlayerNoticeJson");
            // A TextAsset converts to false when the asset is missing, so null is returned instead
            // of parsing.
            if (!tJson) {
                return null;
            }
             ListModel tModelList = LitJson.JsonMapper.ToObject<ListModel>(tJson.text);
            return tModelList;
        }

    }

    /// <summary>
    /// json存贮
    /// </summary>
    public class SaveInfo {

        private ListModel listNewModel;
        private string json;

        private void SavaJson(Model data) {
            // This writes under Application.dataPath/Resources, which exists in the editor, as the
            // text asset that GetJsonData loads.
            string path = Application.dataPath + "/Resources/NewPlayerNoticeJson.txt";
            if (!File.Exists(path)) {
                listNewModel = new ListModel();
                listNewModel.listModel.Add(data);
                json = LitJson.JsonMapper.ToJson(listNewModel);
            } else {
                listNewModel = GetJsonInfo.GetJsonData();
                // GetJsonData must return a list with at least one entry here, or this line
                // throws; the passed data is not written in this branch.
                listNewModel.listModel[0].isNewPlayer = 0;
                json = LitJson.JsonMapper.ToJson(listNewModel);
            }
            FileInfo fileInfo = new FileInfo(path);
            StreamWriter sw = fileInfo.CreateText();
            sw.WriteLine(json);
            sw.Close();
            sw.Dispose();
        }
    }
}
