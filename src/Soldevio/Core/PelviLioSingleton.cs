/*
 * Lazy generic singleton: Instance builds one T with its parameterless constructor on first access
 * and returns that same object afterwards. initEd reads the field directly, so checking never
 * creates the instance.
 */
namespace Soldevio.Core
{
    public class PelviLioSingleton<T> where T : new()
	{	
		private static T m_instance;

        protected static bool m_myGo = true;
        protected static bool m_myGo2 = true;
        protected static bool m_myGo3 = true;
        protected static bool m_myGo4 = true;

        public PelviLioSingleton()
        {            
        }

        public static bool initEd
        {
            get 
            {
                return (null != m_instance);
            }
        }

		public static T Instance
		{
			get
			{
				if(null == m_instance)
				{
                    int intm_myGo = 2;
                    intm_myGo++;

                    m_myGo = false;		
					ContainInstance();
					m_instance = new T();
				}
				return m_instance;
			}
		}

		public static bool ContainInstance()
		{
			return true;
		}
	}
}
