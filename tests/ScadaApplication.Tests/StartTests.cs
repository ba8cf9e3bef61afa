using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ScadaApplication.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensInDesignWithOperationAndStopDisabled()
        {
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                Assert.False(Field<ToolStripMenuItem>(form, "menuItemOperation").Enabled);
                Assert.False(Field<ToolStripMenuItem>(form, "menuItemStop").Enabled);
                Assert.True(Field<ToolStripMenuItem>(form, "menuItemStart").Enabled);
            }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
