/*
 * One shared object of a class for the whole program (Singleton<RoleBL>.Instance and the like),
 * made the first time it is asked for.
 */
namespace WelteLor.Common
{
    /// <summary>
    /// 单例
    /// </summary>
    public static class Singleton<T> where T : class, new()
    {
        private static readonly object m_lock = new object();
        private static T m_instance;

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static T Instance
        {
            get
            {
                lock (m_lock)
                {
                    if (m_instance == null) m_instance = new T();
                    return m_instance;
                }
            }
        }
    }
}
