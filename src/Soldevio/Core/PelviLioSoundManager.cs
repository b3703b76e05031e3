/*
 * Tracks the sound effects and background music that are playing, through a single instance
 * created on first use. Names that begin with "Effect" are effects, kept in listSound, where
 * several can play at once up to a per-name limit; any other name is music, kept in listMusic,
 * where a newly started track stops and frees the older ones. Sound items come from the
 * PelviLioGameSoundPool singleton, and wherever an item is dropped from a list it is first stopped
 * and freed. Volumes and off switches live in a PelviLioSoundSerialConfig, and Update must be
 * called regularly to release effects that have finished.
 */
using System;
using System.Collections.Generic;

namespace Soldevio.Core
{
	/// <summary>
	/// Holds volume levels and per-category off switches that the manager reads; volumes default to
	/// 1 for effects and 0.8 for music.
	/// </summary>
	public class PelviLioSoundSerialConfig 
	{
		public PelviLioSoundSerialConfig()
		{            
		}

		private float m_soundVolume = 1f;
		public float soundVolume
		{
			get { return m_soundVolume; }
			set { m_soundVolume = value;}
		}

		private float m_musicVolume = 0.8f;
		public float musicVolume
		{
			get { return m_musicVolume; }
			set { m_musicVolume = value; }
		}

		public bool bCloseEffect;
		public bool bCloseBgm;
        public bool bCloseBgm2;
        public bool bCloseBgm3;
	}

	public class PelviLioSoundManager
    {
		private static PelviLioSoundManager m_instance;
        private List<PelviLioSoundResItem> listSound;
        private List<PelviLioSoundResItem> listMusic;
        private Dictionary<string, string> m_dicSoundFormat;
		private const string MUSIC = "Bgm";
		private const string EFFECT = "Effect";
        private const string EFFECT1 = "Effect1";
        private const string EFFECT2 = "Effect2";
		private float oldSoundVolume;
		private float oldMusicVolume;
        private float oldSoundVolume1;
        private float oldMusicVolume2;
		
		private bool m_hasMusicAdd;
		private bool m_isSoundDisabled;

		private PelviLioSoundSerialConfig m_soundConfig;
        private PelviLioSoundSerialConfig m_soundConfig1;
		
		public PelviLioSoundManager()
        {
         	listSound = new List<PelviLioSoundResItem>();
            listMusic = new List<PelviLioSoundResItem> ();
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            dic1.Add(".ogg", string.Empty);
			dic1.Add(".wav", string.Empty);
			dic1.Add(".mp3", string.Empty);
			this.m_dicSoundFormat = dic1;
			oldSoundVolume = 1;
			oldMusicVolume = 1;			
			oldSoundVolume1 = 1;
            oldMusicVolume2 = 1;
			m_soundConfig = new PelviLioSoundSerialConfig();
            m_soundConfig1 = new PelviLioSoundSerialConfig();
		}

		/// <summary>
		/// Created on first access and never replaced after that.
		/// </summary>
		public static PelviLioSoundManager Instance
        {
			get {
				if (m_instance == null)
                {
					m_instance = new PelviLioSoundManager ();
				}
				return m_instance;
			}
		}

		/// <summary>
		/// Stores the level and applies it at once to every effect in listSound; effects started
		/// later also play at this level.
		/// </summary>
		public float fltSoundVolume
        {
			set
            {
				m_soundConfig.soundVolume = value;
				SetSoundVolume(value);
			}
			get {
				return m_soundConfig.soundVolume;
			}
		}
		
		/// <summary>
		/// Stores the level and applies it at once to every track in listMusic; OnLoadMusicBack
		/// starts new tracks at this level.
		/// </summary>
		public float fltMusicVolume
        {
			set {
				m_soundConfig.musicVolume = value;
				SetMusicVolume(value);
			}
			get {
				return m_soundConfig.musicVolume;
			}
		}
        
		public void Update(float curTime, float tick)
        {
			if (listSound != null)
            {
				PelviLioSoundResItem item1;
				// Walks backwards so that RemoveAt does not shift items not yet visited. Items
				// still loading count as playing for about a second (see IsPlaying), so this pass
				// keeps them.
				for (int index1 = listSound.Count - 1; index1 >= 0; index1--)
                {
					item1 = listSound[index1];
					if (! item1.IsPlaying())
                    {
						item1.StopSound();
						item1.Free(false);
                        listSound.RemoveAt(index1);
					}
				}
			}
        }
        
		public void PlaySound(string strSoundName, bool isLoop = false, int intLimit = 5, bool isDontDestroy = true)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				// Only the name prefix picks the category: "Effect1_hit" is an effect, while
				// "Bgm_main" or any other name is music.
				if (strSoundName.StartsWith(EFFECT)) {//特效音效
					if (!m_soundConfig.bCloseEffect) {
						// Counts entries with the same name, including finished ones that Update
						// has not yet removed. With the default limit of 5, a request plays while
						// up to four are listed and is dropped once five are.
						int count = 0;
                        for(int i = 0;i < listSound.Count;i++){
                            if(listSound[i].soundUrl == strSoundName){
                                count++;
                            }
                        }
                        if(count < intLimit){
						    this.PlayEffect(strSoundName, isLoop, isDontDestroy);
                        }
					}
				}else{
					if (!m_soundConfig.bCloseBgm) {
						this.PlayMusic (strSoundName, isLoop, isDontDestroy);
					}
				}
			}
		}

		public void StopSound(string strSoundName)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				// Maps the name onto one of the two category constants, so the switch has exactly
				// two cases.
				switch(strSoundName.StartsWith(EFFECT) ? EFFECT : MUSIC) {
					case EFFECT:
	   					StopEffect(strSoundName);
						break;
					case MUSIC:{
						StopMusic(strSoundName);
						break;
					}
				}
			}
		}

		public void PauseSound(string strSoundName)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				PelviLioSoundResItem item = null;
				if (strSoundName.StartsWith(EFFECT))
                {
					item = GetEffectSound(strSoundName);
				}
                else
                {
					item = GetMusicSound(strSoundName);
				}
				// Only a playing item is paused; an unknown name does nothing.
				if (item != null && item.IsPlaying())
                {
					item.Pause();
				}
			}
		}

		public void ResumeSound(string strSoundName)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				PelviLioSoundResItem item = null;
				if (strSoundName.StartsWith(EFFECT))
                {
					item = GetEffectSound(strSoundName);
				}
                else
                {
					item = GetMusicSound(strSoundName);
				}
				// Resumes only an item that is not playing, such as one paused earlier.
				if (item != null && !item.IsPlaying())
                {
					item.Resume();
				}
			}
		}
		
		public void ClearSound(string strSoundName)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				if (strSoundName.StartsWith(EFFECT))
                {
					this.ClearEffect(strSoundName);
				} else {
					this.ClearMusic(strSoundName);
				}
			}
		}

		public bool IsActiving(string strSoundName)
        {
			if (string.IsNullOrEmpty(strSoundName))
            {
				return false;
			}
			PelviLioSoundResItem item = null;
			if (strSoundName.StartsWith(EFFECT))
            {
				item = GetEffectSound(strSoundName);
			}
            else
            {
				item = GetMusicSound(strSoundName);
			}
			if (item != null)
            {
				return item.IsPlaying();
			}
            return false;
		}

		public void StopAllSound()
        {
			this.StopAllEffect();
			this.StopAllMusic();
		}
		
		public void StopAllEffect()
        {
			if (listSound != null)
            {
				for (int index1 = listSound.Count - 1; index1 >= 0; index1--)
                {
					listSound[index1].StopSound();
                    listSound[index1].Free(false);
				}
                listSound.Clear();
			}
		}

		public void StopAllMusic()
        {
			if (listMusic != null)
            {
				for (int index1 = listMusic.Count - 1; index1 >= 0; index1--)
                {
					listMusic[index1].StopSound();
					listMusic[index1].Free(false);
				}
                listMusic.Clear();
			}
		}

		public void EnableSound(bool enable)
        {
			if (enable)
            {
				m_isSoundDisabled = false;
				fltSoundVolume = oldSoundVolume;
				fltMusicVolume = oldMusicVolume;
			}
            else
            {
				// Saves the levels only on the first disable in a row, so a second disable does
				// not overwrite them with zeros. Example: at 0.6, disabling saves 0.6 and sets 0;
				// disabling again keeps 0.6; enabling restores 0.6.
				if (!m_isSoundDisabled)
				{
					oldSoundVolume = fltSoundVolume;
					oldMusicVolume = fltMusicVolume;
				}
				m_isSoundDisabled = true;
				fltSoundVolume = 0;
				fltMusicVolume = 0;
			}                        
		}

		public void ClearSoundAndMusic(int intId = -1)
        {
			this.StopAllEffect();
			this.StopAllMusic();
            // Once both lists are empty, the pool is asked to drop its cached items too, with
            // intId passed through.
            PelviLioSingleton<PelviLioGameSoundPool>.Instance.ClearAllPool(intId);
		}	

		private void PlayEffect(string strSoundName, bool isLoop = false, bool isDontDestroy = false)
        {
   			// No load callback is passed, so only an item the pool returns right away gets played;
   			// a null return plays nothing.
   			PelviLioSoundResItem obj = PelviLioSingleton<PelviLioGameSoundPool>.Instance.GetSound(strSoundName, null, isLoop, isDontDestroy);
			this.OnLoadSoundBack(obj, isLoop);
		}

        private void OnLoadSoundBack(PelviLioSoundResItem soundItem, bool isLoop)
        {
			if (soundItem != null)
            {
				soundItem.PlaySound(fltSoundVolume, isLoop);
				listSound.Add(soundItem);
			}
		}
		
		private void PlayMusic(string strSoundName, bool isLoop = true, bool isDontDestroy = false)
        {
			// m_hasMusicAdd records whether this request's item is already in listMusic.
			// OnLoadMusicBack may run inside GetSound or later, and both paths try to add the
			// item.
			m_hasMusicAdd = false;
			PelviLioSoundResItem item;
			for (int index1 = 0; index1 < listMusic.Count; index1++)
            {
				item = listMusic [index1];
				// A track already in the list is moved to the end and played again, not fetched a
				// second time.
				if (item.soundUrl == strSoundName)
                {
                    listMusic.RemoveAt(index1);
					this.OnLoadMusicBack (item, isLoop);
					return;
				}				
			}
			item = PelviLioSingleton<PelviLioGameSoundPool>.Instance.GetSound(strSoundName, OnLoadMusicBack, isLoop, isDontDestroy);
			// If the callback has not added the item yet, it is added now so the list holds it
			// while it loads; the later callback sees the flag and skips the add.
			if (!m_hasMusicAdd) {
				listMusic.Add(item);
				m_hasMusicAdd = true;
			}
		}
		
		private void OnLoadMusicBack(PelviLioSoundResItem soundItem, bool isLoop)
        {
			if (soundItem != null)
            {
				// Skips PlaySound for an item that is already playing, so reusing the current
				// track does not restart it.
				if (! soundItem.IsPlaying())
                {
					soundItem.PlaySound(fltMusicVolume, isLoop);
				}
				if (!m_hasMusicAdd)
                {
					m_hasMusicAdd = true;
					listMusic.Add(soundItem);
				}
                
                // Only the newest entry, at the end, is kept: every older track is stopped, freed
                // and removed from the front.
                while (listMusic.Count > 1)
                {
					PelviLioSoundResItem item = listMusic[0];
					item.StopSound();
					item.Free(false);
					
					listMusic.RemoveAt(0);
				}
			}
		}

		private void StopEffect(string strSoundName)
        {
			PelviLioSoundResItem item1;
			// Removes every copy with this name, not just the first one.
			for (int index1 = listSound.Count - 1; index1 >= 0; index1--)
            {
				item1 = listSound[index1];
				if (item1.soundUrl == strSoundName)
                { 
					item1.StopSound();
					item1.Free(false);
                    listSound.RemoveAt(index1);					
				}				
			}
		}
		
		public void ClearEffect(string strSoundName)
        {
			StopEffect (strSoundName);
			// After the copies are stopped, the pool is told to discard its cache for this name as
			// well.
			PelviLioSingleton<PelviLioGameSoundPool>.Instance.ClearPool (strSoundName);
		}

		public void StopMusic(string strSoundName)
        {
			PelviLioSoundResItem item1;
			for (int index1 = listMusic.Count - 1; index1 >= 0; index1--)
            {
				item1 = listMusic[index1];
				if (item1.soundUrl == strSoundName)
                {
					item1.StopSound();
					item1.Free(false);
                    listMusic.RemoveAt(index1);
				}
			}
		}
		
		private void ClearMusic(string strSoundName)
        {			
			this.StopMusic (strSoundName);
			PelviLioSingleton<PelviLioGameSoundPool>.Instance.ClearPool (strSoundName);
		}
		
		private PelviLioSoundResItem GetEffectSound(string strSoundName)
        {
            PelviLioSoundResItem item = null;
			// Searches from the end, so the most recently added match is returned; returns null
			// when there is none.
			for (int index1 = listSound.Count - 1; index1 >= 0; index1--)
            {
                item = listSound[index1];
				if (item.soundUrl == strSoundName)
                {
					return item;
				}
			}
            return null;
		}
		
		private PelviLioSoundResItem GetMusicSound(string strSoundName)
        {
            PelviLioSoundResItem item = null;
			for (int index1 = listMusic.Count - 1; index1 >= 0; index1--)
            {
                item = listMusic[index1];
				if (item.soundUrl == strSoundName)
                {
					return item;
				}
			}
            return null;
		}
		
		private void SetSoundVolume(float fltVolume = 1)
        {
			for (int index1 = listSound.Count - 1; index1 >= 0; index1--)
            {
				listSound[index1].SetVolume(fltVolume);
			}
		}
		
		private void SetMusicVolume(float fltVolume = 1)
        {
			for (int index1 = listMusic.Count - 1; index1 >= 0; index1--)
            {
				listMusic[index1].SetVolume(fltVolume);
			}
		}
	}
}
