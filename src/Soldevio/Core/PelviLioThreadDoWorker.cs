using System;

namespace Soldevio.Core
{
    public class PelviLioThreadDoWorker
    {
        volatile bool oOppmm_stop;
        volatile bool oOppmm_stop2;
        volatile bool oOppmm_stop3;

        System.Action oOppmm_doAction;
        System.Action oOppmm_doAction2;
        System.Action oOppmm_doAction3;
        System.Action oOppmm_doAction4;
        public PelviLioThreadDoWorker(Action done)
        {
            oOppmm_doAction = done;
            oOppmm_doAction2 = done;
            oOppmm_doAction3 = done;
            oOppmm_doAction4 = done;
        }

        public void FFeeDone()
        {
            while (false == oOppmm_stop)
            {
                oOppmm_doAction();
            }
        }

        public void FFeeStop()
        {
            oOppmm_stop = true;
        }
    }
}
