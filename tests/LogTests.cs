/*
 * Checks what the library classes log by collecting events in one shared log4net MemoryAppender:
 * the example program's order and texts, and that subclasses log under their own type name. The
 * static constructor attaches the appender once, and each test instance clears it first, so a test
 * sees only its own events.
 */
namespace PelneLia.Tests
{
    using System;
    using log4net.Appender;
    using log4net.Config;
    using log4net.Core;
    using PelneLia.Example;
    using PelneLia.Library1;
    using PelneLia.Library2;
    using Xunit;

    public class LogTests
    {
        public class DerivedFirst : MyFirstClass { }
        public class DerivedSecond : MySecondClass { }
        public class DerivedThird : MyThirdClass { }

        private static readonly MemoryAppender m_Appender = new MemoryAppender();

        static LogTests()
        {
            BasicConfigurator.Configure(m_Appender);
        }

        public LogTests()
        {
            m_Appender.Clear();
        }

        [Fact]
        public void ExampleLogsEachDefaultThenEachTextAtDebug()
        {
            Program.Main(new string[] { "alpha", "beta gamma" });

            string[] names = { typeof(MyFirstClass).FullName, typeof(MySecondClass).FullName, typeof(MyThirdClass).FullName };
            LoggingEvent[] events = m_Appender.PopAllEvents();
            // Three default messages plus three per text: 3 + 3 × 2 = 9.
            Assert.Equal(9, events.Length);
            for (int i = 0; i < events.Length; i++)
            {
                // Each round logs first, second, third in turn, so i % 3 picks the class; e.g. i =
                // 4 is MySecondClass with "alpha".
                string name = names[i % 3];
                Assert.Equal(name, events[i].LoggerName);
                Assert.Equal(Level.Debug, events[i].Level);
                Assert.Equal(i < 3 ? "Message from " + name : (i < 6 ? "alpha" : "beta gamma"), events[i].RenderedMessage);
            }
        }

        [Theory]
        [InlineData(typeof(DerivedFirst))]
        [InlineData(typeof(DerivedSecond))]
        [InlineData(typeof(DerivedThird))]
        public void DerivedClassLogsUnderItsOwnName(Type type)
        {
            // Dynamic lets one call reach LogMessages whichever base class the type derives from.
            dynamic instance = Activator.CreateInstance(type);
            instance.LogMessages();

            LoggingEvent logged = Assert.Single(m_Appender.PopAllEvents());
            // The logger name and default message follow the runtime subclass, not the base.
            Assert.Equal(type.FullName, logged.LoggerName);
            Assert.Equal("Message from " + type.FullName, logged.RenderedMessage);
        }
    }
}
