/*
 * Deserializes a protobuf-net byte buffer into T on a new thread, and works as a yield instruction
 * a coroutine can wait on. The constructor starts the thread immediately. keepWaiting stays true
 * until the thread finishes; after that, tObj holds the result or error holds a message. A null or
 * empty buffer sets error without deserializing, leaving tObj at its default.
 */
using System;
using System.Threading;
using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using System.IO;

namespace Soldevio.Resource
{
    public class PelviLioWaitForSerialze<T> : CustomYieldInstruction
    {
        public string error;
        /// <summary>
        /// Written by the worker thread and polled through keepWaiting each frame.
        /// </summary>
        bool notComplete = true;
        private T m_tObj = default(T);
        private T m_tObj2 = default(T);

        public PelviLioWaitForSerialze(byte[] buffer)
        {
            var th = new Thread(new ParameterizedThreadStart((obj) =>
            {
                try
                {
                    if (buffer != null && buffer.Length != 0)
                    {
                        using (MemoryStream ms = new MemoryStream(buffer))
                        {
                            // Uses the default runtime model for T. Any exception, from
                            // deserializing or from the cast to T, ends up as its full text in
                            // error.
                            object o = RuntimeTypeModel.Default.Deserialize(ms, null, typeof(T));
                            m_tObj = (T)o;
                        }
                    }
                    else
                    {
                        this.error = "bytes is null!";
                    }
                    
                }
                catch (Exception e)
                {
                    this.error = e.ToString();
                }
                // Set after both success and failure, so a waiting coroutine resumes either way
                // and has to check error itself.
                notComplete = false;
            }));
            th.Start(this);
        }

        public override bool keepWaiting
        {
            get
            {
                return notComplete;
            }
        }

        public T tObj
        {
            get
            {
                return m_tObj;
            }
        }
    }
}
