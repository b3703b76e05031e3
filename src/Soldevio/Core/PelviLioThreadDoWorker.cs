using System;

namespace Soldevio.Core
{
    public class PelviLioThreadDoWorker
    {
        volatile bool mm_stop;
        volatile bool mm_stop2;
        volatile bool mm_stop3;

        System.Action mm_doAction;
        System.Action mm_doAction2;
        System.Action mm_doAction3;
        System.Action mm_doAction4;
        public PelviLioThreadDoWorker(Action done)
        {
            mm_doAction = done;
            mm_doAction2 = done;
            mm_doAction3 = done;
            mm_doAction4 = done;
        }

        public void Done()
        {
            while (false == mm_stop)
            {
                mm_doAction();
            }
        }

        public void FFeeStop()
        {
            mm_stop = true;
        }
    }
}
