/*
 * Drives the editor's upload page over HTTP through one WebFormsClient. The first test posts the
 * Gif bytes under the fileload field, takes the saved path out of the parent.filesucceed call in
 * the answer, then fetches that path and compares the bytes. The second test expects
 * parent.filerror() when the file comes under another field name, and no filesucceed for an .exe
 * name.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The rich-text editor's upload (editor/EventHandling.aspx) through the running site.</summary>
    public class EditorUploadTests
    {
        private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

        private readonly WebFormsClient client = new WebFormsClient();

        [Fact]
        public void AnUploadedImageIsSavedWhereTheEditorIsToldAndServedFromThere()
        {
            var answer = client.Upload("editor/EventHandling.aspx", "fileload", "dot.gif", Gif);
            // The path must be /userImg/editor/, then an 8-digit folder and an 18-digit name
            // ending in .gif; any other naming fails the match, and the assertion then prints the
            // whole answer.
            var saved = Regex.Match(answer.Body, @"parent\.filesucceed\('(/userImg/editor/\d{8}/\d{18}\.gif)'\)");
            Assert.True(saved.Success, answer.Body);
            var image = client.Get(saved.Groups[1].Value);
            Assert.Equal(200, image.Status);
            // Equal bytes show the file was stored and served unchanged.
            Assert.Equal(Gif, image.Bytes);
        }

        [Fact]
        public void AMissingFileIsReportedAndAProgramIsNotSaved()
        {
            Assert.Contains("parent.filerror()", client.Upload("editor/EventHandling.aspx", "other", "dot.gif", Gif).Body);
            // The same bytes go under a .exe name, so only the extension differs from the first
            // test's upload.
            Assert.DoesNotContain("filesucceed", client.Upload("editor/EventHandling.aspx", "fileload", "run.exe", Gif).Body);
        }
    }
}
