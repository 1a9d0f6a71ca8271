using UnityEngine;

/// <summary>
/// Plays sound effects on one AudioSource kept across scenes; made through Singleton&lt;SoundPlayer&gt;.
/// </summary>
public class SoundPlayer
{
	private AudioSource m_Source;

	public SoundPlayer()
	{
		GameObject obj = new GameObject("SoundPlayer");
		Object.DontDestroyOnLoad(obj);
		m_Source = obj.AddComponent<AudioSource>();
	}

	public void PlaySE(string name)
	{
		m_Source.PlayOneShot(Resources.Load<AudioClip>("Sounds/" + name));
	}
}
