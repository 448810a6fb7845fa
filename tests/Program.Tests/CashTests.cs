/*
 * Checks that cCash survives a write-then-read cycle through the cache file. One test sets every
 * top-level setting and some preset fields to non-default values, then compares a fresh instance
 * loaded with Init. The other test feeds a cut-short file and checks which values fall back to
 * defaults. AssertSame compares presets field by field, including both range corners.
 */
using System.Drawing;
using System.IO;
using Source.DetaType.Range;
using Source.MySystem.Cash;
using Source.MySystem.ScreenShot;
using Source.SystemParameters;
using Xunit;

namespace Program.Tests
{
    public class CashTests
    {
        [Fact]
        public void WrittenCacheIsReadBackWithEverySettingAndPreset()
        {
            using (var env = new MainEnv(false))
            {
                var cash = new cCash();
                cash.Init(cParameter.CashFileName);
                cash.FlgShowInTaskber = false;
                cash.ShotLogStockMax = 9;
                cash.BackupLogUse = true;
                cash.BackupLogStockMax = 42;
                cash.BackupLogInterval = 2500;
                cash.NowPreset.Name = "now";
                cash.NowPreset.SaveDirectory = env.Dir;
                cash.NowPreset.Format = cScreenShot.eFormat.jpeg;
                cash.NowPreset.Range = new cRange(new Point(10, 20), new Point(310, 220));
                cash.RegistPreset[cCash.ePresetID.e5].Name = "slot6";
                cash.RegistPreset[cCash.ePresetID.e5].Range = new cRange(new Point(1, 2), new Point(3, 4));
                // Write must succeed, or the read-back below would not reflect these values.
                Assert.True(cash.Write());

                var back = new cCash();
                Assert.True(back.Init(cParameter.CashFileName));

                Assert.False(back.FlgShowInTaskber);
                Assert.Equal(9u, back.ShotLogStockMax);
                Assert.True(back.BackupLogUse);
                Assert.Equal(42u, back.BackupLogStockMax);
                Assert.Equal(2500, back.BackupLogInterval);
                // Every slot is compared, including the ones left untouched, so default presets
                // must also survive the round trip.
                foreach (cCash.ePresetID id in System.Enum.GetValues(typeof(cCash.ePresetID)))
                {
                    AssertSame(cash.RegistPreset[id], back.RegistPreset[id]);
                }
                AssertSame(cash.NowPreset, back.NowPreset);
            }
        }

        [Fact]
        public void CacheFileCutShortKeepsDefaultsForWhatIsMissing()
        {
            using (var env = new MainEnv(false))
            {
                // Only two keys and a blank line are present, yet Init is still expected to report
                // success.
                File.WriteAllText(cParameter.CashFileName, "FlgShowInTaskber:False\n\nShotLogStockMax:3\n");

                var cash = new cCash();
                Assert.True(cash.Init(cParameter.CashFileName));

                Assert.False(cash.FlgShowInTaskber);
                Assert.Equal(3u, cash.ShotLogStockMax);
                // Values missing from the file keep their defaults: 10 entries, and 10 seconds
                // stored as 10000 ms.
                Assert.Equal(10u, cash.BackupLogStockMax);
                Assert.Equal(10 * 1000, cash.BackupLogInterval);
                Assert.Equal("デフォルト", cash.NowPreset.Name);
                Assert.Equal("Preset6", cash.RegistPreset[cCash.ePresetID.e5].Name);
                // 読み取りに失敗しても、ファイルは閉じられていて書き込める
                Assert.True(cash.Write());
            }
        }

        /// <summary>
        /// Compares the two range corners rather than the range objects themselves.
        /// </summary>
        static void AssertSame(Source.MySystem.Preset.cPreset expected, Source.MySystem.Preset.cPreset actual)
        {
            Assert.Equal(expected.Name, actual.Name);
            Assert.Equal(expected.SaveDirectory, actual.SaveDirectory);
            Assert.Equal(expected.Format, actual.Format);
            Assert.Equal(expected.Range.LeftTop, actual.Range.LeftTop);
            Assert.Equal(expected.Range.RightButtom, actual.Range.RightButtom);
        }
    }
}
