using Xunit;
namespace Common.Tests
{
    public class Smoke
    {
        [Fact]
        public void ServerDate() { Assert.True(Frame.global_Set.Database_Date.Year > 2000); Assert.Null(Db.CloseBoxes(() => System.Windows.Forms.MessageBox.Show("x")).Count == 1 ? null : "no box"); }
    }
}
