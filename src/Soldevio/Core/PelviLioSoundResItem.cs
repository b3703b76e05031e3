/*
 * Wraps one playable sound: a GameObject created under the layer manager's SoundRoot and named
 * after the sound URL, plus an AudioSource that exists only after SetAudioClip supplies the clip.
 * Until then, play, stop, pause, resume and volume calls are stored in the m_*Temp fields, and a
 * pending play is started when the clip arrives. Callers can therefore treat a loading item like a
 * loaded one. Free either returns the item to its own pool or asks the pool singleton to destroy
 * it, depending on isDontDestroy.
 */
using UnityEngine;

namespace Soldevio.Core
{
	public class PelviLioSoundResItem
	{
		protected string m_soundUrl;
		protected GameObject m_gameObject;
		protected AudioSource m_audioSource;
		
		protected bool m_freeInPool = false;

        protected PelviLioGameSoundPool m_soundPool;

        protected string m_soundUrl2 = "212";
        protected bool m_freeInPool2 = false;
		
		private bool m_hasInit = false;
        private bool m_hasDestroy = false;
		private bool m_playTemp = false;
		private bool m_loopTemp = false;
		private float m_fltInitTime = 0f;
        
		public PelviLioSoundResItem (string soundUrl)
		{
			this.soundUrl = soundUrl;
			this.gameObject =  NGUITools.AddChild (PelviLioSingleton<PelviLioLayerManager>.Instance.SoundRoot);
            this.gameObject.name = soundUrl; 
		}

        public bool hasLoadAudio
        {
            get { return m_hasInit; }
        }

		public void SetAudioClip(AudioClip clip)
		{
			// Marks the item as loaded. If a play was requested while loading, it starts now with
			// the stored volume, loop and pitch.
			m_hasInit = true;
			m_audioSource = m_gameObject.AddComponent<AudioSource>();
			m_audioSource.clip = clip;
			if (m_playTemp)
			{
				PlaySound(m_fltVolumeTemp, m_loopTemp, m_fltPitchTemp);
			}
		}
        
		public GameObject gameObject {
			get { return m_gameObject; }
			set { m_gameObject = value; }
		}
		
		public bool freeInPool{
			get { return m_freeInPool; }
			// Setting true clears the destroyed flag; every set also restarts the timer that
			// IsPlaying uses before the clip is loaded.
			set {
				m_freeInPool = value;
				if (value)
				{
					m_hasDestroy = false;
				}
				m_fltInitTime = Time.time;
			}
		}

        public bool hasDestroy
        {
            get { return m_hasDestroy; }
        }
        
		public string soundUrl {
			get { return m_soundUrl; }
			set { m_soundUrl = value; }
		}
        
		public AudioSource audioSource {
			get { return m_audioSource; }
		}

        public PelviLioGameSoundPool soundPool {
			get { return m_soundPool; }
			set { m_soundPool = value; }
		}
		
		/// <summary>
		/// -1 means no volume has been requested yet.
		/// </summary>
		private float m_fltVolumeTemp = -1f;
		private float m_fltPitchTemp = 1f;
		public void PlaySound(float fltVolume, bool bLoop = false, float fltPitch = 1)
		{
			if (null != audioSource)
			{
				// The object is activated before playing because StopSound deactivates it.
				gameObject.SetActive(true);
				audioSource.volume = fltVolume;
				audioSource.loop = bLoop;
				audioSource.pitch = fltPitch;
				audioSource.Play();
			}
			else
			{
				m_fltVolumeTemp = fltVolume;
				m_playTemp = true;
				m_loopTemp = bLoop;
				m_fltPitchTemp = fltPitch;
			}
		}
		
		public void StopSound()
		{
			if (null != audioSource)
			{
				audioSource.Stop();
				gameObject.SetActive(false);
			}
			else
			{
				m_playTemp = false;
			}
		}
		
		public void SetVolume(float fltVolume = 1)
		{
			if (null != audioSource)
			{
				audioSource.volume = fltVolume;
			}
			else
			{
				m_fltVolumeTemp = fltVolume;
			}
		}
		
		public bool IsPlaying()
		{
			if (null != audioSource)
			{
				return audioSource.isPlaying;
			}
			else
			{
				// Before the clip loads, reports playing for less than one second after freeInPool
				// was last set. Example: set at time 10.0, it returns true at 10.5 and false at
				// 11.2.
				return !m_hasInit && (Time.time - m_fltInitTime) < 1f;
			}
		}
		
		public void Pause()
		{
			if (null != audioSource)
			{
				audioSource.Pause();
			}
			else
			{
				m_playTemp = false;
			}
		}
		
		public void Resume()
		{
			if (null != audioSource)
			{
				audioSource.Play ();
			}
			else
			{
				m_playTemp = true;
			}
		}

		public void Free(bool isForce = false)
		{
            // An item that never loaded is released only when forced; hasDestroy is set either
            // way.
            if (m_hasInit || isForce)
            {
                if(isDontDestroy)
                {
                    m_soundPool.FreeSound(this);
                }
                else
                {
                    // Clears the loaded flag before handing the item to the pool singleton's
                    // DestroySound.
                    m_hasInit = false;
                    PelviLioSingleton<PelviLioGameSoundPool>.Instance.DestroySound(this);                    
                }
            }
            m_hasDestroy = true;
		}

		public float GetSoundLen()
		{
			if (null != audioSource && null != audioSource.clip)
			{
				return audioSource.clip.length;
			}
			return 0;
		}

        /// <summary>
        /// Chooses the Free path: true returns the item to soundPool for reuse, false destroys it.
        /// </summary>
        public bool isDontDestroy;
	}
}
