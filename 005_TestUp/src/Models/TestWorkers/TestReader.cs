using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace TestUp.Models.TestWorkers
{
    public static class TestReader
    {
        /// <summary>
        /// Reads an uploaded test. Xml: the format of Parsing.cs, a root of Question elements, each
        /// with its quest, ans and answ.
        /// Returns the test's text, or null when the upload does not read as such a test.
        /// </summary>
        public static string Read(Stream stream, TestUploadType type)
        {
            string text = new StreamReader(stream).ReadToEnd();
            try
            {
                var reader = XmlReader.Create(new StringReader(text), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                var test = (root)new XmlSerializer(typeof(root)).Deserialize(reader);
                bool answered = test.Question != null && test.Question.Length > 0
                    && test.Question.All(q => q.quest != null && q.ans != null && q.answ != null);
                return answered ? text : null;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }
}
