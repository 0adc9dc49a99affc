/*
 * Recursive directory helpers that report success as a bool instead of throwing: every method
 * wraps its work in a catch-all that returns false. MoveDirectory is built from the other helpers,
 * copying the whole tree with CopyDirectory and then removing the source with DeleteDirectory. A
 * failure partway through leaves the work done so far in place, since nothing is rolled back.
 */
namespace Torrolin.Editor
{
    using System;
    using System.IO;

    /// <summary>
    /// 文件夹操作函数
    /// </summary>
    public static class DirectoryAction
    {
        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="DirectoryPath"></param>
        /// <returns></returns>
        public static bool DeleteDirectory(string DirectoryPath)
        {
            try
            {
                // Returns true when the path does not exist, so deleting an absent folder counts
                // as success.
                if (Directory.Exists(DirectoryPath))//如果存在这个文件夹删除之 
                {
                    // Each entry is either a file, which is deleted directly, or a subfolder,
                    // which is emptied and removed by recursion. The recursive call's bool is not
                    // checked. A subfolder left non-empty makes Directory.Delete below throw, and
                    // the catch turns that into false.
                    foreach (string d in Directory.GetFileSystemEntries(DirectoryPath))
                    {
                        if (File.Exists(d))
                            File.Delete(d);  //直接删除其中的文件                        
                        else
                            DeleteDirectory(d);//递归删除子文件夹 
                    }
                    Directory.Delete(DirectoryPath);//删除已空文件夹                    
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="DirectoryPath"></param>
        /// <returns></returns>
        public static bool CreateDirectory(string DirectoryPath)
        {
            try
            {
                // False means either that the folder already existed or that creation failed, and
                // the result does not tell the two apart.
                if (Directory.Exists(DirectoryPath))
                {
                    return false;
                }
                else
                {
                    Directory.CreateDirectory(DirectoryPath);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 复制文件夹
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="objectPath"></param>
        /// <returns></returns>
        public static bool CopyDirectory(string sourcePath, string objectPath)
        {
            try
            {
                // Appends a separator so entry names can be concatenated directly; for example,
                // "dst" becomes "dst\" before "a.txt" is added. An empty objectPath makes
                // Substring throw, so the method returns false.
                if (objectPath.Substring(objectPath.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
                    objectPath = objectPath + Path.DirectorySeparatorChar.ToString();
                if (!Directory.Exists(objectPath))
                    Directory.CreateDirectory(objectPath);

                String[] FileOrDirectoryList = Directory.GetFileSystemEntries(sourcePath);
                foreach (String FileOrDirectory in FileOrDirectoryList)
                {
                    // Each subfolder is copied by recursion into a same-named folder under the
                    // target, and a failed subcopy stops the loop with false. Files that already
                    // exist at the target are overwritten.
                    if (Directory.Exists(FileOrDirectory))
                    {
                        if (!CopyDirectory(FileOrDirectory, objectPath + Path.GetFileName(FileOrDirectory)))
                            return false;
                    }
                    else
                        File.Copy(FileOrDirectory, objectPath + Path.GetFileName(FileOrDirectory), true);
                }                
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 移动文件夹
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="objectPath"></param>
        /// <returns></returns>
        public static bool MoveDirectory(string sourcePath, string objectPath)
        {
            try
            {
                if(!Directory.Exists(sourcePath))
                {
                    return false;
                }
                else
                {
                    // The source is deleted only after the full copy succeeds. The delete's result
                    // is ignored, so true is returned even if some source entries remain.
                    if (!CopyDirectory(sourcePath, objectPath))
                        return false;
                    DeleteDirectory(sourcePath);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
