/*
 * Keeps one speech bubble at a time: attaching a new one destroys the previous bubble, and after
 * each frame's updates the bubble follows its target.
 */
using GameEngine.UI.Core;
using UnityEngine;

public class SpeechBubble : MonoBehaviour
{
	public string Content
	{
		set
		{
			ContentLabel.text = value;
		}
	}
	public Vector3 Offset = new Vector3(0, 0, -100);
	public UILabel ContentLabel;
	public UISprite BG;
	GameObject _target;

	static SpeechBubble _instance;
	public static SpeechBubble AttachSpeechBubble(GameObject prefab, GameObject target, string content)
	{
		if (_instance != null) Destroy (_instance.gameObject);
		_instance = SVUIManager.Instance.CreateUIElement<SpeechBubble>(prefab);
		_instance._target = target;
		_instance.Content = content;
		_instance.Offset = new Vector3(0, 0, -100);
		return _instance;
	}

	void LateUpdate ()
	{
		if (_target != null)
		{
			transform.position = _target.transform.position;
			// The offset is added in local space after copying the world position, so the default
			// (0,0,-100) shifts the bubble -100 on local z.
			transform.localPosition += Offset;
		}
	}

	public static void RemoveSpeechBubble()
	{
		if (_instance != null) Destroy (_instance.gameObject);
	}
}
