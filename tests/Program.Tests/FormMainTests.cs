using System.Drawing;
using System.IO;
using Xunit;

namespace Program.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void TakeSavesTheCurrentRangeIntoTheSaveFolder()
        {
            using (var env = new MainEnv())
            {
                env.Main.TakeScreenShot();

                string[] files = Directory.GetFiles(env.Dir, "*.png");
                Assert.Single(files);
                using (var image = Image.FromFile(files[0]))
                {
                    Assert.Equal(new Size(1000, 600), image.Size);
                }
            }
        }
    }
}
