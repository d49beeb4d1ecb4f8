/*
 * Checks that the settings form can be shown modelessly, which creates its window handle, and then
 * closed inside a using block.
 */
using Xunit;

namespace Obsalin.Tests
{
    public class FrmYalwaUsSettingTests
    {
        [Fact]
        public void SettingsDialogShowsAndCloses()
        {
            using (var form = new FrmYalwaUsSetting())
            {
                form.Show();
                Assert.True(form.Visible);
                Assert.True(form.IsHandleCreated);
                form.Close();
            }
        }
    }
}
