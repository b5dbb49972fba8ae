using UnityEngine;

public class SEHAudioManager : SingletonNoMono<SEHAudioManager>
{
    private AudioSource music;

    public void PlayAudio(string _name, bool _loop, bool _replace, AudioType _type)
    {
        if (music == null)
        {
            GameObject _obj = new GameObject("SEHAudioManager");
            Object.DontDestroyOnLoad(_obj);
            music = _obj.AddComponent<AudioSource>();
        }

        if (!_replace && music.isPlaying)
            return;

        music.clip = Resources.Load<AudioClip>("Audio/" + _name);
        music.loop = _loop;
        music.Play();
    }
}
