using System;

namespace PelneLia.Library1
{
    public class MyFirstClass
    {
        private log4net.ILog m_Log = null;

        public MyFirstClass()
        {
            // Logger is named after the runtime type, so a derived class logs under its own name,
            // not MyFirstClass.
            m_Log = log4net.LogManager.GetLogger(this.GetType().FullName);
        }

        ~MyFirstClass()
        {
            m_Log = null;
        }

        public void LogMessages()
        {
            // The default text uses the runtime type name too, e.g. "Message from
            // PelneLia.Library1.MyFirstClass".
            LogMessages( String.Format("Message from {0}", this.GetType().FullName) );
        }

        public void LogMessages(String text)
        {
            m_Log.Debug( text );
        }
    }
}
