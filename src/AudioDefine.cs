using UnityEngine;

public class AudioDefine
{
}
