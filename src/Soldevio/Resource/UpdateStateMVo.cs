/*
 * Mutable update progress shared between the update logic and UpdateProcessView, which reads it
 * and also sets m_updateState.
 */
using UnityEngine;

namespace Soldevio.Resource
{
    public class UpdateStateMVo
    {
        public UpdateState m_updateState;
        public long m_totalUpdateSize;
        public long m_currentUpdateSize;
        public int m_totalUpdateCount;
        public int m_currentUpdateCount;
        /// <summary>
        /// UpdateProcessView turns the current value into an integer percentage of this total.
        /// </summary>
        public int m_totalUncompressSize;
        public int m_currentUncompressSize;
    }
}
