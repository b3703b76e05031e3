using System;
using System.Collections.Generic;

namespace Soldevio.Core
{
	public class PelviLioSoundSerialConfig 
	{
		public PelviLioSoundSerialConfig()
		{            
		}

		private float oOppm_soundVolume = 1f;
		public float oOppmsoundVolume
		{
			get { return oOppm_soundVolume; }
			set { oOppm_soundVolume = value;}
		}

		private float oOppm_musicVolume = 0.8f;
		public float oOppmmusicVolume
		{
			get { return oOppm_musicVolume; }
			set { oOppm_musicVolume = value; }
		}

		public bool bCloseEffect;
		public bool bCloseBgm;
        public bool bCloseBgm2;
        public bool bCloseBgm3;
	}

	public class PelviLioSoundManager
    {
		private static PelviLioSoundManager m_instance;
        private List<PelviLioSoundResItem> oOppmlistSound;
        private List<PelviLioSoundResItem> oOppmlistMusic;
        private Dictionary<string, string> oOppmm_dicSoundFormat;
		private const string oOppmMUSIC = "Bgm";
		private const string oOppmEFFECT = "Effect";
        private const string oOppmEFFECT1 = "Effect1";
        private const string oOppmEFFECT2 = "Effect2";
		private float oOppmoldSoundVolume;
		private float oOppmoldMusicVolume;
        private float oOppmoldSoundVolume1;
        private float oOppmoldMusicVolume2;
		
		private bool m_hasMusicAdd;
		private bool m_isSoundDisabled;

		private PelviLioSoundSerialConfig oOppmm_soundConfig;
        private PelviLioSoundSerialConfig oOppmm_soundConfig1;
		
		public PelviLioSoundManager()
        {
         	oOppmlistSound = new List<PelviLioSoundResItem>();
            oOppmlistMusic = new List<PelviLioSoundResItem> ();
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            dic1.Add(".ogg", string.Empty);
			dic1.Add(".wav", string.Empty);
			dic1.Add(".mp3", string.Empty);
			this.oOppmm_dicSoundFormat = dic1;
			oOppmoldSoundVolume = 1;
			oOppmoldMusicVolume = 1;			
			oOppmoldSoundVolume1 = 1;
            oOppmoldMusicVolume2 = 1;
			oOppmm_soundConfig = new PelviLioSoundSerialConfig();
            oOppmm_soundConfig1 = new PelviLioSoundSerialConfig();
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
				oOppmm_soundConfig.oOppmsoundVolume = value;
				FFeeSetSoundVolume(value);
			}
			get {
				return oOppmm_soundConfig.oOppmsoundVolume;
			}
		}
		
		public float fltMusicVolume
        {
			set {
				oOppmm_soundConfig.oOppmmusicVolume = value;
				FFeeSetMusicVolume(value);
			}
			get {
				return oOppmm_soundConfig.oOppmmusicVolume;
			}
		}
        
		public void Update(float curTime, float tick)
        {
			if (oOppmlistSound != null)
            {
				PelviLioSoundResItem item1;
				for (int index1 = oOppmlistSound.Count - 1; index1 >= 0; index1--)
                {
					item1 = oOppmlistSound[index1];
					if (! item1.IsPlaying())
                    {
						item1.StopSound();
						item1.Free(false);
                        oOppmlistSound.RemoveAt(index1);
					}
				}
			}
        }
        
		public void PlaySound(string strSoundName, bool isLoop = false, int intLimit = 5, bool isDontDestroy = true)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				if (strSoundName.StartsWith(oOppmEFFECT)) {//特效音效
					if (!oOppmm_soundConfig.bCloseEffect) {
						int count = 0;
                        for(int i = 0;i < oOppmlistSound.Count;i++){
                            if(oOppmlistSound[i].soundUrl == strSoundName){
                                count++;
                            }
                        }
                        if(count < intLimit){
						    this.PlayEffect(strSoundName, isLoop, isDontDestroy);
                        }
					}
				}else{
					if (!oOppmm_soundConfig.bCloseBgm) {
						this.PlayMusic (strSoundName, isLoop, isDontDestroy);
					}
				}
			}
		}

		public void StopSound(string strSoundName)
        {
			if (!string.IsNullOrEmpty(strSoundName))
            {
				switch(strSoundName.StartsWith(oOppmEFFECT) ? oOppmEFFECT : oOppmMUSIC) {
					case oOppmEFFECT:
	   					StopEffect(strSoundName);
						break;
					case oOppmMUSIC:{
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
				if (strSoundName.StartsWith(oOppmEFFECT))
                {
					item = FFeeGetEffectSound(strSoundName);
				}
                else
                {
					item = FFeeGetMusicSound(strSoundName);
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
				if (strSoundName.StartsWith(oOppmEFFECT))
                {
					item = FFeeGetEffectSound(strSoundName);
				}
                else
                {
					item = FFeeGetMusicSound(strSoundName);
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
				if (strSoundName.StartsWith(oOppmEFFECT))
                {
					this.ClearEffect(strSoundName);
				} else {
					this.FFeeClearMusic(strSoundName);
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
			if (strSoundName.StartsWith(oOppmEFFECT))
            {
				item = FFeeGetEffectSound(strSoundName);
			}
            else
            {
				item = FFeeGetMusicSound(strSoundName);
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
			if (oOppmlistSound != null)
            {
				for (int index1 = oOppmlistSound.Count - 1; index1 >= 0; index1--)
                {
					oOppmlistSound[index1].StopSound();
                    oOppmlistSound[index1].Free(false);
				}
                oOppmlistSound.Clear();
			}
		}

		public void StopAllMusic()
        {
			if (oOppmlistMusic != null)
            {
				for (int index1 = oOppmlistMusic.Count - 1; index1 >= 0; index1--)
                {
					oOppmlistMusic[index1].StopSound();
					oOppmlistMusic[index1].Free(false);
				}
                oOppmlistMusic.Clear();
			}
		}

		public void EnableSound(bool enable)
        {
			if (enable)
            {
				m_isSoundDisabled = false;
				fltSoundVolume = oOppmoldSoundVolume;
				fltMusicVolume = oOppmoldMusicVolume;
			}
            else
            {
				if (!m_isSoundDisabled)
				{
					oOppmoldSoundVolume = fltSoundVolume;
					oOppmoldMusicVolume = fltMusicVolume;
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
            PelviLioSingleton<PelviLioGameSoundPool>.Instance.FFeeClearAllPool(intId);
		}	

		private void PlayEffect(string strSoundName, bool isLoop = false, bool isDontDestroy = false)
        {
   			PelviLioSoundResItem obj = PelviLioSingleton<PelviLioGameSoundPool>.Instance.FFeeGetSound(strSoundName, null, isLoop, isDontDestroy);
			this.OnLoadSoundBack(obj, isLoop);
		}

        private void OnLoadSoundBack(PelviLioSoundResItem soundItem, bool isLoop)
        {
			if (soundItem != null)
            {
				soundItem.PlaySound(fltSoundVolume, isLoop);
				oOppmlistSound.Add(soundItem);
			}
		}
		
		private void PlayMusic(string strSoundName, bool isLoop = true, bool isDontDestroy = false)
        {
			m_hasMusicAdd = false;
			PelviLioSoundResItem item;
			for (int index1 = 0; index1 < oOppmlistMusic.Count; index1++)
            {
				item = oOppmlistMusic [index1];
				if (item.soundUrl == strSoundName)
                {
                    oOppmlistMusic.RemoveAt(index1);
					this.OnLoadMusicBack (item, isLoop);
					return;
				}				
			}
			item = PelviLioSingleton<PelviLioGameSoundPool>.Instance.FFeeGetSound(strSoundName, OnLoadMusicBack, isLoop, isDontDestroy);
			if (!m_hasMusicAdd) {
				oOppmlistMusic.Add(item);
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
					oOppmlistMusic.Add(soundItem);
				}
                
                while (oOppmlistMusic.Count > 1)
                {
					PelviLioSoundResItem item = oOppmlistMusic[0];
					item.StopSound();
					item.Free(false);
					
					oOppmlistMusic.RemoveAt(0);
				}
			}
		}

		private void StopEffect(string strSoundName)
        {
			PelviLioSoundResItem item1;
			for (int index1 = oOppmlistSound.Count - 1; index1 >= 0; index1--)
            {
				item1 = oOppmlistSound[index1];
				if (item1.soundUrl == strSoundName)
                { 
					item1.StopSound();
					item1.Free(false);
                    oOppmlistSound.RemoveAt(index1);					
				}				
			}
		}
		
		public void ClearEffect(string strSoundName)
        {
			StopEffect (strSoundName);
			PelviLioSingleton<PelviLioGameSoundPool>.Instance.FFeeClearPool (strSoundName);
		}

		public void StopMusic(string strSoundName)
        {
			PelviLioSoundResItem item1;
			for (int index1 = oOppmlistMusic.Count - 1; index1 >= 0; index1--)
            {
				item1 = oOppmlistMusic[index1];
				if (item1.soundUrl == strSoundName)
                {
					item1.StopSound();
					item1.Free(false);
                    oOppmlistMusic.RemoveAt(index1);
				}
			}
		}
		
		private void FFeeClearMusic(string strSoundName)
        {			
			this.StopMusic (strSoundName);
			PelviLioSingleton<PelviLioGameSoundPool>.Instance.FFeeClearPool (strSoundName);
		}
		
		private PelviLioSoundResItem FFeeGetEffectSound(string strSoundName)
        {
            PelviLioSoundResItem item = null;
			for (int index1 = oOppmlistSound.Count - 1; index1 >= 0; index1--)
            {
                item = oOppmlistSound[index1];
				if (item.soundUrl == strSoundName)
                {
					return item;
				}
			}
            return null;
		}
		
		private PelviLioSoundResItem FFeeGetMusicSound(string strSoundName)
        {
            PelviLioSoundResItem item = null;
			for (int index1 = oOppmlistMusic.Count - 1; index1 >= 0; index1--)
            {
                item = oOppmlistMusic[index1];
				if (item.soundUrl == strSoundName)
                {
					return item;
				}
			}
            return null;
		}
		
		private void FFeeSetSoundVolume(float fltVolume = 1)
        {
			for (int index1 = oOppmlistSound.Count - 1; index1 >= 0; index1--)
            {
				oOppmlistSound[index1].SetVolume(fltVolume);
			}
		}
		
		private void FFeeSetMusicVolume(float fltVolume = 1)
        {
			for (int index1 = oOppmlistMusic.Count - 1; index1 >= 0; index1--)
            {
				oOppmlistMusic[index1].SetVolume(fltVolume);
			}
		}
	}
}
