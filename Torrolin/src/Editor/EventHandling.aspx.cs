/*
 * Handles an editor file upload posted in the "fileload" field and answers with a script that
 * calls into the parent window: filesucceed with the saved file's URL, or filerror when no file
 * arrived or any step throws. FileType lowercases the extension, which is then checked against a
 * list of executable and server-script types, and only files outside that list are saved. While
 * fileSavePath is empty, the file goes under the Torrolin:EditorFileSavePath folder, in a per-day
 * subfolder made by GetSaveFilePath. GetFileName names the file from the current time plus the
 * original extension.
 */
namespace Torrolin.Editor
{
    using System;
    using System.Web;
    using System.Web.UI;
    using Torrolin;
    public partial class EventHandling : System.Web.UI.Page
    {
        private HttpPostedFile fileupload;
        /// <summary>
        /// Save-folder override; while it is empty or equals the configured path, the configured
        /// path is used together with a dated subfolder.
        /// </summary>
        protected string fileSavePath = "";

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                fileupload = Request.Files["fileload"];
                if (fileupload == null)//上传文件文本框为空时执行语句
                {
                    //输出js脚本
                    Response.Write("<script type=\"text/javascript\">");
                    Response.Write("parent.filerror();");
                    Response.Write("</script>");
                    return;
                }
                string localFileP = fileupload.FileName;//获取要上传的文件名称
                //返回值是小写
                string Ex = FileType(localFileP).TrimEnd('.', ' ');
                // A listed extension writes no script at all, so the parent gets neither callback.
                if (Array.IndexOf(new[] { ".bat", ".cmd", ".dll", ".com", ".exe", ".aspx", ".asp", ".asa", ".ashx", ".asmx", ".ascx", ".asax", ".axd", ".svc", ".soap", ".rem", ".master", ".config", ".cshtml", ".vbhtml", ".cer", ".cdx", ".shtml", ".shtm", ".stm", ".php", ".jsp" }, Ex) < 0)
                {
                    //开启webconfig配置方式定义保存的上传路径
                    string DefaultPath = System.Configuration.ConfigurationManager.AppSettings["Torrolin:EditorFileSavePath"];
                    string strPath = (fileSavePath == DefaultPath || fileSavePath == "") ? DefaultPath : fileSavePath;
                    string partPath = (fileSavePath == DefaultPath || fileSavePath == "") ? GetSaveFilePath(strPath) : "";
                    string filepath = GetFileName(localFileP);//保存到自己指定的目录
                    // Makes sure the base folder exists; when it already does, CreateDirectory
                    // returns false, which is ignored here. The dated subfolder was already
                    // created inside GetSaveFilePath.
                    DirectoryAction.CreateDirectory(HttpContext.Current.Server.MapPath(strPath));
                    //上传完成并保存
                    fileupload.SaveAs(HttpContext.Current.Server.MapPath(strPath) + partPath + filepath);//执行保存操作
                    //虚拟物理路径
                    string filepathPath = (strPath + partPath + filepath).Replace("\\", "/").Replace("//", "/");
                    //上传成功向父窗口传递参数隐藏loading框
                    Response.Write("<script type=\"text/javascript\">");
                    // JavaScriptStringEncode stops the path from closing the quoted script string
                    // early.
                    Response.Write("parent.filesucceed('" + HttpUtility.JavaScriptStringEncode(filepathPath) + "') ;");
                    Response.Write("</script>");
                }
            }
            catch
            {
                //输出js脚本
                Response.Write("<script type=\"text/javascript\">");
                Response.Write("parent.filerror();");
                Response.Write("</script>");
            }
            
        }
        #region 获取文件类型
        private static string FileType(string fileName)
        {
            try
            {
                int pos;
                string fileType;
                // A name without a dot gives -1, which makes Substring throw, so the catch returns
                // an empty extension.
                pos = fileName.LastIndexOf(".");
                fileType = fileName.Substring(pos, fileName.Length - pos);
                return fileType.ToLower();
            }
            catch
            {
                return string.Empty;
            }
        }
        private string GetFileName(string fileName)
        {
            try
            {
                int lpos1 = fileName.LastIndexOf(".");
                string extent1 = fileName.Substring(lpos1, fileName.Length - lpos1);
                // The escaped backslash in the format makes the name start with a separator, so it
                // appends directly to the folder path. The timestamp runs to ten-thousandths of a
                // second.
                return DateTime.Now.ToString(@"\\yyyyMMddhhmmssffff") + extent1;
            }
            catch
            {
                return string.Empty;
            }
        }
        private static string GetSaveFilePath(string Path)
        {
            try
            {
                string directpath = HttpContext.Current.Server.MapPath(Path);
                // Returns only the "\yyyyMMdd" fragment, relative to Path, after creating that
                // folder under the mapped base. If this step throws, it returns empty and the file
                // is saved directly in the base folder.
                string datePath = DateTime.Now.ToString(@"\\yyyyMMdd");
                DirectoryAction.CreateDirectory(directpath + datePath);
                return datePath;
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
