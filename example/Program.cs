namespace PelneLia.Example
{
    using log4net.Config;
    using PelneLia.Library1;
    using PelneLia.Library2;

    /// <summary>
    /// Does the caller's part: configures log4net, then lets each class log.
    /// </summary>
    public class Program
    {
        #region Methods

        /// <summary>
        /// Logs the default message of each class, then every given text under each of them.
        /// </summary>
        public static void Main(string[] args)
        {
            // Debug and above to the console
            BasicConfigurator.Configure();

            MyFirstClass first = new MyFirstClass();
            MySecondClass second = new MySecondClass();
            MyThirdClass third = new MyThirdClass();

            first.LogMessages();
            second.LogMessages();
            third.LogMessages();

            foreach (string text in args)
            {
                first.LogMessages(text);
                second.LogMessages(text);
                third.LogMessages(text);
            }
        }

        #endregion
    }
}
