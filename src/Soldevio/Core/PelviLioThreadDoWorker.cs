/*
 * Runs one action over and over in Done until Stop sets the volatile flag. Done blocks its calling
 * thread, so Stop has to come from another thread or from inside the action.
 */
using System;

namespace Soldevio.Core
{
    public class PelviLioThreadDoWorker
    {
        volatile bool m_stop;
        volatile bool m_stop2;
        volatile bool m_stop3;

        System.Action m_doAction;
        System.Action m_doAction2;
        System.Action m_doAction3;
        System.Action m_doAction4;
        public PelviLioThreadDoWorker(Action done)
        {
            m_doAction = done;
            m_doAction2 = done;
            m_doAction3 = done;
            m_doAction4 = done;
        }

        public void Done()
        {
            // The flag is checked before each call, so an action already running finishes.
            // volatile makes Stop's write visible to the looping thread.
            while (false == m_stop)
            {
                m_doAction();
            }
        }

        public void Stop()
        {
            m_stop = true;
        }
    }
}
