/*
 * Unit tests drive a Program only through IRun, checking that Initialize and Dispose set and clear
 * the static Program.Container from the Variables dictionary, that Run calls the method it names
 * with the given parameters, and that unknown names throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;


namespace LORLENO.Script
{
    public class ProgramTests
    {
        [Fact]
        public void InitializeSetsContainerAndDisposeClearsIt()
        {
            IRun Script = new Program();
            var Variables = new Dictionary<string, object> { { "Container", new Form() } };

            Script.Initialize(Variables);
            Assert.Same(Variables["Container"], Program.Container);

            Script.Dispose(Variables);
            Assert.Null(Program.Container);
        }

        [Fact]
        public void RunInvokesTheNamedMethodWithItsParameters()
        {
            IRun Script = new Program();

            Assert.Equal(0, Script.Run("Main"));
            // Equals gets the script itself as its argument, so true is expected.
            Assert.Equal(true, Script.Run("Equals", Script));
        }

        [Fact]
        public void UnknownNamesThrow()
        {
            IRun Script = new Program();
            var Variables = new Dictionary<string, object> { { "Missing", 1 }, { "Container", new Form() } };

            // The Missing entry is expected to make Initialize throw and leave Container unset.
            Assert.Throws<NullReferenceException>(() => Script.Initialize(Variables));
            Assert.Null(Program.Container);
            Assert.Throws<NullReferenceException>(() => Script.Run("Missing"));
        }
    }
}
