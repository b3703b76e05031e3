using System;
using System.Collections.Generic;

namespace Soldevio.Core
{
	public class PelviLioSoundSerialConfig 
	{
		public PelviLioSoundSerialConfig()
		{            
		}

		private float m_soundVolume = 1f;
		public float msoundVolume
		{
			get { return m_soundVolume; }
			set { m_soundVolume = value;}
		}

		private float m_musicVolume = 0.8f;
		public float mmusicVolume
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
        private List<PelviLioSoundResItem> mlistSound;
        private List<PelviLioSoundResItem> mlistMusic;
        private Dictionary<string, string> mm_dicSoundFormat;
		private const string mMUSIC = "Bgm";
		private const string mEFFECT = "Effect";
        private const string mEFFECT1 = "Effect1";
        private const string mEFFECT2 = "Effect2";
		private float moldSoundVolume;
		private float moldMusicVolume;
        private float moldSoundVolume1;
        private float moldMusicVolume2;
		
		private bool m_hasMusicAdd;
		private bool m_isSoundDisabled;

		private PelviLioSoundSerialConfig mm_soundConfig;
        private PelviLioSoundSerialConfig mm_soundConfig1;
		
		public PelviLioSoundManager()
        {
         	mlistSound = new List<PelviLioSoundResItem>();
            mlistMusic = new List<PelviLioSoundResItem> ();
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            dic1.Add(".ogg", string.Empty);
			dic1.Add(".wav", string.Empty);
			dic1.Add(".mp3", string.Empty);
			this.mm_dicSoundFormat = dic1;
			moldSoundVolume = 1;
			moldMusicVolume = 1;			
			moldSoundVolume1 = 1;
            moldMusicVolume2 = 1;
			mm_soundConfig = new PelviLioSoundSerialConfig();
            mm_soundConfig1 = new PelviLioSoundSerialConfig();
		}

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

		public float fltSoundVolume
        {
			set
            {
				mm_soundConfig.msoundVolume = value;
				SetSoundVolume(value);
			}
			get {
				return mm_soundConfig.msoundVolume;
			}
		}
		
		public float fltMusicVolume
        {
			set {
				mm_soundConfig.mmusicVolume = value;
				SetMusicVolume(value);
			}
			get {
				return mm_soundConfig.mmusicVolume;
			}
		}
        
		public void Update(float curTime, float tick)
        {
			if (mlistSound != null)
            {
				PelviLioSoundResItem item1;
				for (int index1 = mlistSound.Count - 1; index1 >= 0; index1--)
                {
					item1 = mlistSound[index1];
					if (! item1.IsPlaying())
                    {
						item1.StopSound();
						item1.Free(false);
                        mlistSound.RemoveAt(index1);
					}
				}
			}
        }
        
		public void PlaySound(string strSoundName, bool isLoop = false, int intLimit = 5, bool isDontDestroy = true)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				if (strSoundName.StartsWith(mEFFECT)) {//特效音效
					if (!mm_soundConfig.bCloseEffect) {
						int count = 0;
                        for(int i = 0;i < mlistSound.Count;i++){
                            if(mlistSound[i].soundUrl == strSoundName){
                                count++;
                            }
                        }
                        if(count < intLimit){
						    this.PlayEffect(strSoundName, isLoop, isDontDestroy);
                        }
					}
				}else{
					if (!mm_soundConfig.bCloseBgm) {
						this.PlayMusic (strSoundName, isLoop, isDontDestroy);
					}
				}
			}
		}

		public void StopSound(string strSoundName)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				switch(strSoundName.StartsWith(mEFFECT) ? mEFFECT : mMUSIC) {
					case mEFFECT:
	   					StopEffect(strSoundName);
						break;
					case mMUSIC:{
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
				if (strSoundName.StartsWith(mEFFECT))
                {
					item = GetEffectSound(strSoundName);
				}
                else
                {
					item = GetMusicSound(strSoundName);
				}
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
				if (strSoundName.StartsWith(mEFFECT))
                {
					item = GetEffectSound(strSoundName);
				}
                else
                {
					item = GetMusicSound(strSoundName);
				}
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
				if (strSoundName.StartsWith(mEFFECT))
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
			if (strSoundName.StartsWith(mEFFECT))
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
			if (mlistSound != null)
            {
				for (int index1 = mlistSound.Count - 1; index1 >= 0; index1--)
                {
					mlistSound[index1].StopSound();
                    mlistSound[index1].Free(false);
				}
                mlistSound.Clear();
			}
		}

		public void StopAllMusic()
        {
			if (mlistMusic != null)
            {
				for (int index1 = mlistMusic.Count - 1; index1 >= 0; index1--)
                {
					mlistMusic[index1].StopSound();
					mlistMusic[index1].Free(false);
				}
                mlistMusic.Clear();
			}
		}

		public void EnableSound(bool enable)
        {
			if (enable)
            {
				m_isSoundDisabled = false;
				fltSoundVolume = moldSoundVolume;
				fltMusicVolume = moldMusicVolume;
			}
            else
            {
				if (!m_isSoundDisabled)
				{
					moldSoundVolume = fltSoundVolume;
					moldMusicVolume = fltMusicVolume;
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
            PelviLioSingleton<PelviLioGameSoundPool>.Instance.ClearAllPool(intId);
		}	

		private void PlayEffect(string strSoundName, bool isLoop = false, bool isDontDestroy = false)
        {
   			PelviLioSoundResItem obj = PelviLioSingleton<PelviLioGameSoundPool>.Instance.GetSound(strSoundName, null, isLoop, isDontDestroy);
			this.OnLoadSoundBack(obj, isLoop);
		}

        private void OnLoadSoundBack(PelviLioSoundResItem soundItem, bool isLoop)
        {
			if (soundItem != null)
            {
				soundItem.PlaySound(fltSoundVolume, isLoop);
				mlistSound.Add(soundItem);
			}
		}
		
		private void PlayMusic(string strSoundName, bool isLoop = true, bool isDontDestroy = false)
        {
			m_hasMusicAdd = false;
			PelviLioSoundResItem item;
			for (int index1 = 0; index1 < mlistMusic.Count; index1++)
            {
				item = mlistMusic [index1];
				if (item.soundUrl == strSoundName)
                {
                    mlistMusic.RemoveAt(index1);
					this.OnLoadMusicBack (item, isLoop);
					return;
				}				
			}
			item = PelviLioSingleton<PelviLioGameSoundPool>.Instance.GetSound(strSoundName, OnLoadMusicBack, isLoop, isDontDestroy);
			if (!m_hasMusicAdd) {
				mlistMusic.Add(item);
				m_hasMusicAdd = true;
			}
		}
		
		private void OnLoadMusicBack(PelviLioSoundResItem soundItem, bool isLoop)
        {
			if (soundItem != null)
            {
				if (! soundItem.IsPlaying())
                {
					soundItem.PlaySound(fltMusicVolume, isLoop);
				}
				if (!m_hasMusicAdd)
                {
					m_hasMusicAdd = true;
					mlistMusic.Add(soundItem);
				}
                
                while (mlistMusic.Count > 1)
                {
					PelviLioSoundResItem item = mlistMusic[0];
					item.StopSound();
					item.Free(false);
					
					mlistMusic.RemoveAt(0);
				}
			}
		}

		private void StopEffect(string strSoundName)
        {
			PelviLioSoundResItem item1;
			for (int index1 = mlistSound.Count - 1; index1 >= 0; index1--)
            {
				item1 = mlistSound[index1];
				if (item1.soundUrl == strSoundName)
                { 
					item1.StopSound();
					item1.Free(false);
                    mlistSound.RemoveAt(index1);					
				}				
			}
		}
		
		public void ClearEffect(string strSoundName)
        {
			StopEffect (strSoundName);
			PelviLioSingleton<PelviLioGameSoundPool>.Instance.ClearPool (strSoundName);
		}

		public void StopMusic(string strSoundName)
        {
			PelviLioSoundResItem item1;
			for (int index1 = mlistMusic.Count - 1; index1 >= 0; index1--)
            {
				item1 = mlistMusic[index1];
				if (item1.soundUrl == strSoundName)
                {
					item1.StopSound();
					item1.Free(false);
                    mlistMusic.RemoveAt(index1);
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
			for (int index1 = mlistSound.Count - 1; index1 >= 0; index1--)
            {
                item = mlistSound[index1];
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
			for (int index1 = mlistMusic.Count - 1; index1 >= 0; index1--)
            {
                item = mlistMusic[index1];
				if (item.soundUrl == strSoundName)
                {
					return item;
				}
			}
            return null;
		}
		
		private void SetSoundVolume(float fltVolume = 1)
        {
			for (int index1 = mlistSound.Count - 1; index1 >= 0; index1--)
            {
				mlistSound[index1].SetVolume(fltVolume);
			}
		}
		
		private void SetMusicVolume(float fltVolume = 1)
        {
			for (int index1 = mlistMusic.Count - 1; index1 >= 0; index1--)
            {
				mlistMusic[index1].SetVolume(fltVolume);
			}
		}
	}
}
