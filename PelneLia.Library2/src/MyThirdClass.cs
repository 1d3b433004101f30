namespace PelneLia.Library2
{
    using log4net;

    /// <summary>
    /// Das ist meine dritte Klasse.
    /// </summary>
    public class MyThirdClass
    {
        #region Attributes

        private ILog m_Log;

        #endregion

        #region Constructor

        public MyThirdClass()
        {
            // The logger is named by the runtime type's full name, so subclasses log under their
            // own names.
            m_Log = LogManager.GetLogger(GetType().FullName);
        }

        ~MyThirdClass()
        {
            m_Log = null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The default message carries the same full type name as the logger.
        /// </summary>
        public void LogMessages()
        {
            // write message to log file without specified text
            LogMessages(string.Format("Message from {0}", GetType().FullName));
        }

        /// <summary>
        /// Debug level only; higher configured thresholds drop this message.
        /// </summary>
        public void LogMessages(string text)
        {
            // write message to log file
            m_Log.Debug(text);
        }

        #endregion
    }
}
