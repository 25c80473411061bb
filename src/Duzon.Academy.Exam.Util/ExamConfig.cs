using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Duzon.Academy.Exam.Util
{
    /// <summary>
    /// The exam's settings: key=value lines (UTF-8) of the file ExamConfig.txt in the exam data folder, each key
    /// named as its property. A missing folder or file throws; a missing key reads as empty.
    /// </summary>
    public class ExamConfig
    {
        public const string FileName = "ExamConfig.txt";

        private readonly string _FilePath;
        private readonly List<string> _Lines;

        public ExamConfig(string dataFolder)
        {
            _FilePath = Path.Combine(dataFolder, FileName);
            _Lines = File.ReadAllLines(_FilePath, Encoding.UTF8).ToList();
        }

        public string 회차 { get { return GetValue(nameof(회차)); } }
        public string 시험일 { get { return GetValue(nameof(시험일)); } }
        public string 급수 { get { return GetValue(nameof(급수)); } }
        public string 급수명 { get { return GetValue(nameof(급수명)); } }
        public string 회사코드1 { get { return GetValue(nameof(회사코드1)); } }
        public string 회사명1 { get { return GetValue(nameof(회사명1)); } }
        public string 감독관번호 { get { return GetValue(nameof(감독관번호)); } }
        public string 수험번호 { get { return GetValue(nameof(수험번호)); } }
        public string 성명 { get { return GetValue(nameof(성명)); } }
        public string 문제유형 { get { return GetValue(nameof(문제유형)); } }

        /// <summary>True when the file already holds the candidate, given by the program that started the exam.</summary>
        public bool IncludeUserInfo { get { return !string.IsNullOrEmpty(수험번호); } }

        /// <summary>Writes the candidate into the file, keeping its other lines.</summary>
        public void SetUserInfo(string 수험번호, string 성명, string 문제유형)
        {
            SetValue(nameof(수험번호), 수험번호);
            SetValue(nameof(성명), 성명);
            SetValue(nameof(문제유형), 문제유형);
            File.WriteAllLines(_FilePath, _Lines, new UTF8Encoding(false));
        }

        private int IndexOf(string key)
        {
            return _Lines.FindIndex(line => line.StartsWith(key + "="));
        }

        private string GetValue(string key)
        {
            int index = IndexOf(key);
            return index < 0 ? string.Empty : _Lines[index].Substring(key.Length + 1);
        }

        private void SetValue(string key, string value)
        {
            int index = IndexOf(key);
            if (index < 0) _Lines.Add(key + "=" + value);
            else _Lines[index] = key + "=" + value;
        }
    }
}
