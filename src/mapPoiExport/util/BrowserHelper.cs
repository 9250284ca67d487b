/*
 * Opens a URL through the shell's default handler and, if starting the process fails for any
 * reason, shows the address so the user can open it by hand.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace mapPoiExport.util
{
    /// <summary>
    /// 浏览器工具
    /// </summary>
    public class BrowserHelper
    {
        /// <summary>
        /// 用默认浏览器打开地址，没有可用的浏览器时提示地址
        /// </summary>
        /// <param name="url"></param>
        public static void OpenBrowserUrl(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception)
            {
                MessageBox.Show("无法打开浏览器，请手动访问：" + url, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
