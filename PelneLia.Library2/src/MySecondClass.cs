namespace PelneLia.Library2
{
    using log4net;

    /// <summary>
    /// Das ist meine zweite Klasse.
    /// </summary>
    public class MySecondClass
    {
        #region Attributes

        private ILog m_Log;

        #endregion

        #region Constructor
        
        public MySecondClass()
        {
            // GetType() gives the runtime type, so a derived class gets a logger named after
            // itself rather than MySecondClass.
            m_Log = LogManager.GetLogger(GetType().FullName);
        }

        ~MySecondClass()
        {
            m_Log = null;
        }

        #endregion
        
        #region Methods
        
        /// <summary>
        /// The default text names the runtime type, matching the logger name.
        /// </summary>
        public void LogMessages()
        {
            // write message to log file without specified text
            LogMessages(string.Format("Message from {0}", GetType().FullName));
        }
        
        /// <summary>
        /// Written at Debug level, so the text appears only where the log4net configuration enables
        /// Debug for this logger.
        /// </summary>
        public void LogMessages(string text)
        {
            // write message to log file
            m_Log.Debug(text);
        }
        
        #endregion
    }
}
