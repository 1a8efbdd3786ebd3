using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace GaldaTec
{
    /// <summary>
    /// 解压缩类
    /// </summary>
    public class UnZipFloClass
    {
        /// <summary>
        /// 把zip文件连同其中的目录解压到指定目录
        /// </summary>
        /// <param name="zipPath">zip文件路径</param>
        /// <param name="unZipDir">解压到的目录</param>
        public void unZipFile(string zipPath, string unZipDir)
        {
            new FastZip().ExtractZip(zipPath, unZipDir, null);
        }
    }
}
