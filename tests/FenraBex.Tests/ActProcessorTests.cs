/*
 * Checks that an ActProcessor cannot even be constructed on a pad file, because its constructor
 * throws the licence refusal message.
 */
using System;
using FenraBex.ActProc;
using Xunit;

namespace FenraBex.Tests
{
    public class ActProcessorTests
    {
        [Fact]
        public void TheLicenceRefusesEveryAction()
        {
            string pad = Ui.PadFiles()[0];
            Exception error = Assert.Throws<Exception>(() => new ActProcessor(pad, false, null));
            Assert.Equal("Your license does not allow this action.", error.Message);
        }
    }
}
