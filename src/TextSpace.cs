/*
 * Mesh effect that widens letter spacing: character quad n, counted from zero, shifts right by
 * _textSpacing·n, so with spacing 1 the third character moves 2 units.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Effects/TextSpace")]
public class TextSpace : BaseMeshEffect
{
	public float _textSpacing = 1f;    // 间距

	// 重写ModifyMesh方法
	public override void ModifyMesh(VertexHelper vh)
	{
		if (!IsActive() || vh.currentVertCount == 0)
		{
			return;
		}
		List<UIVertex> _verts = new List<UIVertex>();
		vh.GetUIVertexStream(_verts);

		UIVertex vt;
		int _indexCount = vh.currentIndexCount;
		// The stream has 6 vertices per quad and VertexHelper stores 4; stream slots 0–2 map to
		// 0–2 and slot 4 maps to 3, while slots 3 and 5 repeat corners.
		for (int i = 6; i < _indexCount; i++)
		{
			vt = _verts[i];
			vt.position += new Vector3(_textSpacing * (i / 6), 0f, 0f);
			_verts[i] = vt;

			if (i % 6 <= 2)
			{
				vh.SetUIVertex(vt, i / 6 * 4 + i % 6);
			}

			if (i % 6 == 4)
			{
				vh.SetUIVertex(vt, i / 6 * 4 + i % 6 - 1);
			}
		}
	}
}
