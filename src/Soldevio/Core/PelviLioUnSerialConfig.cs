/*
 * Deserializes protobuf byte arrays on a background thread and passes each result to a callback
 * supplied by the caller. UnSerializeBytes adds a request to the queue under a lock on
 * m_listRequest, and starts one worker thread if none is running. DoWork is handed to the worker
 * object and takes the same lock. It runs the whole queue through the default RuntimeTypeModel and
 * then empties it. If DoWork finds the queue empty, it stops and aborts the thread, so the next
 * request starts a new one. Callbacks run on the worker thread, not on the Unity main thread.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using ProtoBuf.Meta;
using ProtoBuf;
using System.Threading;

namespace Soldevio.Core
{
	public class PelviLioUnSerialConfig
	{
        /// <summary>
        /// Created lazily by Instance, with no lock around the creation.
        /// </summary>
        private static PelviLioUnSerialConfig m_instance = null;
        private List<PelviLioUnSerialData> m_listRequest = new List<PelviLioUnSerialData>();		
		private Thread m_thread;
		private PelviLioThreadDoWorker m_workerObject ;
		private List<PelviLioUnSerialData> m_listRequest2 = new List<PelviLioUnSerialData> ();

		public delegate void OnUnSerializeBack(object data);
				
		public PelviLioUnSerialConfig(){}

		public static PelviLioUnSerialConfig Instance
		{
			get 
			{
				if (m_instance == null) 
				{
					m_instance = new PelviLioUnSerialConfig ();
				}
				return m_instance;
			}
		}

        public void UnSerializeBytes(byte[] bytes,Type type,OnUnSerializeBack onBack,bool test = true)
        {
            lock (m_listRequest)
            {
                m_listRequest.Add(new PelviLioUnSerialData(bytes, type, onBack));
			if (m_thread == null) 
			{
				// The thread is only created while the queue lock is held, so two callers cannot
				// both see m_thread as null.
				m_workerObject = new PelviLioThreadDoWorker ( DoWork  );
				m_thread = new Thread (new  ThreadStart(m_workerObject.Done));
				m_thread.Start ();
				while (!m_thread.IsAlive);
			}
            }
        }	

		public void StopUnSerialize(bool test = true)
		{
			if (m_thread != null) 
			{
				Thread thread = m_thread;
				// The field is cleared before Stop and Abort, so a later UnSerializeBytes sees no
				// thread and creates a new one.
				m_thread = null;
				m_workerObject.Stop ();
				thread.Abort ();
			}
		}

		void DoWork()
		{   
			lock (m_listRequest)
			{
			if(m_listRequest.Count == 0)
			{
				StopUnSerialize (true);
			}

            if (m_listRequest.Count != 0)
            {
				PelviLioUnSerialData data ;
				for (int i = 0; i < m_listRequest.Count; i++)
				{
					data = m_listRequest[i];
					using (MemoryStream ms = new MemoryStream(data.data))
					{
						// A failure in deserialization or in the callback is caught here. That
						// entry then gets no callback, and the loop moves on to the next one.
						try
						{
							object obj = RuntimeTypeModel.Default.Deserialize(ms, null, data.type);
							data.callback(obj);
						}
						catch (Exception )
						{

						}		
					}
				}
            }		
			// Every entry is removed after one pass, failed ones included. Requests from other
			// threads wait on the lock, so the list does not change during the loop.
			m_listRequest.Clear ();
			}
		}
		//--------------------------------------------------------------------
		private class PelviLioUnSerialData  
        {
			public byte[] data;
            public Type type;
			public int[] arrData;
            public OnUnSerializeBack callback;

            public PelviLioUnSerialData(byte[] data ,Type type,OnUnSerializeBack callback)
            {
                this.data = data;
                this.type = type;
                this.callback = callback;
				arrData = new int[1];
            }
        }
	}

}
