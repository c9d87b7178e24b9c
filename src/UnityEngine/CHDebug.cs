/*
 * Routes log calls to Unity's Debug class, and every call site is dropped at compile time unless
 * the CH_LOGS_ON symbol is defined.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;


namespace UnityEngine
{
    public static class CHDebug
    {
        /// <summary>
        /// With the symbol undefined, the compiler removes the call and also skips evaluating its
        /// arguments, so costly message building adds nothing.
        /// </summary>
        [Conditional("CH_LOGS_ON")]
        public static void Log(object message)
        {
            Debug.Log(message);
        }

        [Conditional("CH_LOGS_ON")]
        public static void Log(object message, Object context)
        {
            Debug.Log(message, context);
        }

        [Conditional("CH_LOGS_ON")]
		public static void LogError(object message)
        {
            Debug.LogError(message);
        }

        [Conditional("CH_LOGS_ON")]
		public static void LogError(object message, Object context)
        {
            Debug.LogError(message, context);
        }

        [Conditional("CH_LOGS_ON")]
		public static void LogWarning(object message)
        {
            Debug.LogWarning(message);
        }

        [Conditional("CH_LOGS_ON")]
		public static void LogWarning(object message, Object context)
        {
            Debug.LogWarning(message, context);
        }
    }
}
