/*
 * Raycast filter that blocks UI hits on this graphic except inside the target Image's rectangle,
 * where clicks fall through; with no target set, every point is blocked.
 */
using UnityEngine;
using UnityEngine.UI;
/// 相对目标节点解除拦截
public class GuidanceEventPenetrate : MonoBehaviour, ICanvasRaycastFilter {
    Image _targetImage;

    /// 设置穿透的目标节点
    public void SetTargetImage(Image target)
    {
        _targetImage = target;
    }

    /// ICanvasRaycaster接口实现
    /// 这样来判定：如果在目标可透不过滤，否则就过滤掉
    /// 相当于我们可以通过控制这个Image组件而控制穿透
    public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        return _targetImage == null || !RectTransformUtility.RectangleContainsScreenPoint(_targetImage.rectTransform, sp, eventCamera);
    }
}
