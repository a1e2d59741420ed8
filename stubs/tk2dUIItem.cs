// A stand-in for 2D Toolkit's UI item: the host calls Click for a tap.
using System;
using UnityEngine;

public class tk2dUIItem : MonoBehaviour
{
	public event Action OnClick;

	public void Click()
	{
		if (OnClick != null)
			OnClick();
	}
}
