/*
 * Polls on a background thread every 50 ms until the file exists locally or fltTimeout seconds
 * have passed, then ends the wait. A timeout also sets error. Example: a 5-second timeout for a
 * file that never appears means about 100 checks.
 */
using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using Soldevio.Core;
using System.Threading;

namespace Soldevio.Resource
{
    public class WaitForFileDown : CustomYieldInstruction
    {
        public string error;
        private bool notComplete = true;

        public WaitForFileDown(string fileName,float fltTimeout)
        {
            float fltLastTime = TimeUtils.realtimeSinceStartup;

			ParameterizedThreadStart handle = delegate(object obj)
			{
				while (notComplete)
				{
			        if (PelviLioResourcePath.ExitsLocalFile(fileName))
			        {
			            notComplete = false;
			        }
					else if (fltTimeout <= TimeUtils.realtimeSinceStartup - fltLastTime)
			        {
			            error = "Timed out waiting for file: " + fileName;
			            notComplete = false;
			        }
					else
					{
						Thread.Sleep(50);
					}
				}

			};
			Thread thread = new Thread(handle);
			thread.Start(this);

        }

        public override bool keepWaiting { get { return notComplete; } }
    }
}
