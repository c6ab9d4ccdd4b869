/*
 * Holds one process-wide service manager and looks services up through it, returning default(T)
 * while none is set.
 */
using System.Diagnostics;

using EngineRoom.Services;

namespace EngineRoom.Plugins
{
    public class Engineering
    {
        #region Members

        private static IServiceManager m_serviceManager = null;

        #endregion

        #region Properties

        public static IServiceManager ServiceManager
        {
            get { return m_serviceManager; }
            set
            {
                // Debug builds assert that the manager is set only once, but release builds let a
                // later set replace it.
                Debug.Assert(null == m_serviceManager);
                m_serviceManager = value;
            }
        }

        #endregion

        #region Methods

        public static T GetService<T>()
            where T : IService
        {
            if (null == m_serviceManager) return default(T);
            return m_serviceManager.GetService<T>();
        }

        #endregion
    }
}
