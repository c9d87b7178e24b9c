using System.Diagnostics;
using Debug = UnityEngine.Debug;


namespace UnityEngine
{
    /// <summary>
    /// Calls to these methods are removed at compile time unless CH_LOGS_ON is defined for the
    /// calling code, so their arguments are not evaluated either.
    /// </summary>
    public static class CHDebug
    {
        [Conditional("CH_LOGS_ON")]
        public static void Log(object message)
        {
            
        }

        [Conditional("CH_LOGS_ON")]
        public static void Log(object message, Object context)
        {
            
        }

        [Conditional("CH_LOGS_ON")]
		public static void LogError(object message)
        {
            
        }

        [Conditional("CH_LOGS_ON")]
		public static void LogError(object message, Object context)
        {
            
        }

        [Conditional("CH_LOGS_ON")]
		public static void LogWarning(object message)
        {
            
        }

        [Conditional("CH_LOGS_ON")]
		public static void LogWarning(object message, Object context)
        {
            
        }
    }
}
