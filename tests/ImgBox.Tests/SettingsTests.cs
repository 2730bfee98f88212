/*
 * Checks that OK stores the settings, so a new window on the same registry key starts with them
 * and no longer counts as a first start. It also checks that Cancel puts the controls back to the
 * saved values while PR keeps them.
 */
using System;
using System.Windows.Forms;
using ImgBox;
using Xunit;

namespace ImgBox.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void OkKeepsSettingsAcrossStartAndCancelBringsBackSaved()
		{
			ImgBoxMain form = Box.Fresh(Box.TempDir());
			Assert.True(form.PR.FirstTime);
			form.menuItem1_Click(null, EventArgs.Empty);
			Box.Get<CheckBox>(form, "checkRnd").Checked = true;
			Box.Get<TextBox>(form, "textBoxHours").Text = "5";
			Box.Call(form, "butOK_Click");
			Assert.False(form.Visible);
			form.Dispose();

			ImgBoxMain again = Box.New();
			Assert.False(again.PR.FirstTime);
			Assert.True(again.PR.RND);
			Assert.Equal(5, again.PR.Hlim);
			again.menuItem1_Click(null, EventArgs.Empty);
			Box.Get<CheckBox>(again, "checkRnd").Checked = false;
			Box.Call(again, "butCancel_Click");
			Assert.True(again.PR.RND);
			Assert.True(Box.Get<CheckBox>(again, "checkRnd").Checked);
			again.Dispose();
		}
	}
}
