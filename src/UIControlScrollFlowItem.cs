/*
 * Holds one entry of a vertical scroll flow. Each drag adds to the accumulated value v, and the
 * parent maps v to this item's y position, alpha and uniform scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIControlScrollFlowItem : MonoBehaviour {

	private UIControlScrollFlow parent;

	[HideInInspector]
	public RectTransform rect;	// 自身rect
	public Image img;

	public float v;			// 速度值
	private Vector3 p;		// 自身位置
	private Vector3 s;		// 缩放量
	public float sv;			// 当前缩放值
	private Color color;	// 透明度

	// 初始化
	public void Init(UIControlScrollFlow _parent) {
		// Init must run before Drag, because Drag uses rect, img and parent and starts from the
		// colour captured here.
		rect = GetComponent<RectTransform>();
		img = GetComponent<Image>();
		parent = _parent;
		color = img.color;
	}	

	// 拖动
	public void Drag(float value) {
		// 更改速度
		v += value;

		// 位置修正
		p = rect.localPosition;
		p.y = parent.GetPosition(v);
		rect.localPosition = p;

		// 透明值修正
		color.a = parent.GetApa(v);
		img.color = color;

		// 比例修正
		sv = parent.GetScale(v);
		s.x = sv;
		s.y = sv;
		// z stays 1, so only x and y follow the parent's scale curve.
		s.z = 1f;
		rect.localScale = s;
	}
	
}
