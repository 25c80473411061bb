/*
 * Checks ExamConfig on a scratch data folder: it reads every setting from the file, SetUserInfo
 * writes the three candidate keys back while keeping every other line in place, and a missing data
 * file or install value throws instead of reading as empty.
 */
using System;
using System.IO;
using System.Linq;
using Duzon.Academy.Exam.Util;
using Xunit;

namespace AcademyTests
{
    public class ExamConfigTests
    {
        [Fact]
        public void Reads_the_settings_and_writes_the_candidate_back_keeping_the_other_lines()
        {
            using (ScratchInstall install = new ScratchInstall())
            {
                // A key that ExamConfig has no property for; it must come through the rewrite
                // unchanged.
                File.AppendAllText(install.DataFile, "메모=그대로\n");
                string[] before = File.ReadAllLines(install.DataFile);
                ExamConfig config = new ExamConfig(install.DataFolder);
                Assert.Equal(new[] { "3", "20261219", "8", "AT세무1급", "3030", "(주)한결전자", "AB" },
                    new[] { config.회차, config.시험일, config.급수, config.급수명, config.회사코드1, config.회사명1, config.감독관번호 });
                // 수험번호 is absent or empty in the scratch file, and GetValue gives an empty string
                // either way, so IncludeUserInfo is false.
                Assert.False(config.IncludeUserInfo);

                config.SetUserInfo("D0312345678", "홍길동", "B");

                // A fresh instance rereads the file, proving the values were written and not only
                // held in memory.
                ExamConfig saved = new ExamConfig(install.DataFolder);
                Assert.True(saved.IncludeUserInfo);
                Assert.Equal(new[] { "D0312345678", "홍길동", "B" }, new[] { saved.수험번호, saved.성명, saved.문제유형 });
                string[] after = File.ReadAllLines(install.DataFile);
                // Apart from the three candidate keys, the lines must match one for one and in
                // order.
                Assert.Equal(before.Where(l => !l.StartsWith("수험번호=") && !l.StartsWith("성명=") && !l.StartsWith("문제유형=")),
                    after.Where(l => !l.StartsWith("수험번호=") && !l.StartsWith("성명=") && !l.StartsWith("문제유형=")));
                // Equal counts hold only when all three keys already had lines, since SetValue
                // appends a line for a key it cannot find and replaces the line in place
                // otherwise.
                Assert.Equal(before.Length, after.Length);
            }
        }

        [Fact]
        public void A_missing_data_file_or_install_value_throws()
        {
            using (ScratchInstall install = new ScratchInstall())
            {
                File.Delete(install.DataFile);
                // The constructor reads the file at once, so File.ReadAllLines throws here rather
                // than at a later property read.
                Assert.Throws<FileNotFoundException>(() => new ExamConfig(install.DataFolder));

                ScratchInstall.DeleteValues();
                // Registry.GetValue gives null for a missing value, which GetItemValue turns into
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => RepositoryHelper.GetItemValue(RepositoryHelper.ITEM_KEY.KEY_PROD_HOME));
            }
        }
    }
}
