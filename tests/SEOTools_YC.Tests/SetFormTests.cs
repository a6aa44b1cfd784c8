/*
 * Drives SetForm's three number fields and save button. Valid input must be stored in SoftInfo and
 * shown next time, and any bad field must stop the save with that field's message.
 */
using System.Windows.Forms;
using SEOTools_YC.AppCode;
using Xunit;

namespace SEOTools_YC.Tests
{
    public class SetFormTests
    {
        private static readonly string[] Fields = { "tb_pLength", "tb_redLength", "tb_lastLength" };

        private static string Save(SetForm form, params string[] values)
        {
            for (int i = 0; i < Fields.Length; i++)
                FormDriver.Find<TextBox>(form, Fields[i]).Text = values[i];
            return FormDriver.ShowsMessage(() => FormDriver.Find<Button>(form, "btn_save").PerformClick());
        }

        [Fact]
        public void SaveStoresTheThreeNumbersClosesAndShowsThemNextTime()
        {
            int pCount = SoftInfo.PCount, redCount = SoftInfo.RedCount, lastCount = SoftInfo.LastCount;
            try
            {
                SetForm form = new SetForm();
                form.Show();
                // Spaces and leading zeros are accepted: ' 12 ' stores 12 and '007' stores 7.
                // Saving shows no message and closes and disposes the form.
                Assert.Null(Save(form, "30", " 12 ", "007"));
                Assert.Equal(new[] { 30, 12, 7 }, new[] { SoftInfo.PCount, SoftInfo.RedCount, SoftInfo.LastCount });
                Assert.True(form.IsDisposed);

                using (SetForm next = new SetForm())
                {
                    next.Show();
                    // Stored numbers come back as plain digits, so '007' shows as '7'.
                    Assert.Equal(new[] { "30", "12", "7" }, System.Array.ConvertAll(Fields, f => FormDriver.Find<TextBox>(next, f).Text));
                }
            }
            finally
            {
                // These settings are process-wide, so they are put back for the tests that follow.
                SoftInfo.PCount = pCount;
                SoftInfo.RedCount = redCount;
                SoftInfo.LastCount = lastCount;
            }
        }

        [Fact]
        public void ANonNumberInAnyFieldShowsItsMessageAndStoresNothing()
        {
            string[] messages = { "请输入分段文本字数！", "请输入飘红计数字数！", "请输入最后一段设定字数！" };
            string[] bad = { "1a", "-3", "", "99999999999" };
            for (int i = 0; i < bad.Length; i++)
            {
                using (SetForm form = new SetForm())
                {
                    form.Show();
                    string[] values = { "30", "12", "7" };
                    // i % 3 picks the field, so the fourth bad value, too large for an int, goes
                    // into the first field.
                    values[i % 3] = bad[i];
                    Assert.Equal(messages[i % 3], Save(form, values));
                    // The defaults 38, 10 and 20 stay even when the other two fields are valid.
                    // Nothing is stored unless every field passes.
                    Assert.Equal(new[] { 38, 10, 20 }, new[] { SoftInfo.PCount, SoftInfo.RedCount, SoftInfo.LastCount });
                    Assert.False(form.IsDisposed);
                }
            }
        }
    }
}
