/*
 * Detects insertion or removal of the tax device by polling: a Windows Forms timer reads the tax
 * code every two seconds and calls the registered handler when the value differs from the last one
 * read. AddUSBEventWatcher seeds the last value and starts the timer, and RemoveUSBEventWatcher
 * stops it and drops the handler. ReadCode is the shared read helper, which ServicePanel also
 * uses.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PriveRix_ServicePanel
{
    /// <summary>
    /// 税控设备插拔监视（Mono没有WMI事件，定时读取税号，税号变化即报告）
    /// </summary>
    public class USBWatcher
    {
        private Timer Tm_Watch = null;//读取定时器
        private EventHandler usbChanged = null;//设备变化处理函数
        private string lastTaxCode = "";//上次读到的税号

        #region 添加/移除监视
        /// <summary>
        /// 添加设备监视，设备插入或拔出时在UI线程调用handler
        /// </summary>
        /// <param name="handler">设备变化处理函数</param>
        public void AddUSBEventWatcher(EventHandler handler)
        {
            // Clearing first means a second call replaces the earlier timer and handler rather
            // than running two at once.
            RemoveUSBEventWatcher();
            usbChanged = handler;
            try
            {
                // Seeding with the current code keeps the first tick from reporting a device that
                // is already present; a failed read seeds an empty value.
                lastTaxCode = ReadCode(ReadTaxCode.GetRealTaxCode);
            }
            catch
            {
                lastTaxCode = "";
            }
            // A Windows Forms timer raises Tick on the thread running its message loop, so the
            // handler runs on the UI thread when this is called from there.
            Tm_Watch = new Timer();
            Tm_Watch.Interval = 2000;
            Tm_Watch.Tick += new EventHandler(Tm_Watch_Tick);
            Tm_Watch.Start();
        }

        /// <summary>
        /// 移除设备监视
        /// </summary>
        public void RemoveUSBEventWatcher()
        {
            if (Tm_Watch != null)
            {
                Tm_Watch.Stop();
                Tm_Watch.Dispose();
                Tm_Watch = null;
            }
            usbChanged = null;
        }
        #endregion

        #region 读取设备
        /// <summary>
        /// 通过ReadTaxCode的一个读取函数读出一项设备信息（缓冲64字符）
        /// </summary>
        internal static string ReadCode(Action<StringBuilder, string> read)
        {
            // Capacity 64 is the buffer the read function fills.
            StringBuilder sb = new StringBuilder(64);
            read(sb, ReadTaxCode.DllPath);
            return sb.ToString();
        }

        private void Tm_Watch_Tick(object sender, EventArgs e)
        {
            try
            {
                string taxCode = ReadCode(ReadTaxCode.GetRealTaxCode);
                // Any difference counts, so plugging in, unplugging or swapping devices each fire
                // once; for example, with last value A and an empty read, last becomes empty and
                // the handler is called.
                if (taxCode != lastTaxCode)
                {
                    lastTaxCode = taxCode;
                    if (usbChanged != null)
                        usbChanged(this, EventArgs.Empty);
                }
            }
            catch
            {
                // The reader cannot be loaded: nothing will ever change, so stop polling.
                Tm_Watch.Stop();
            }
        }
        #endregion
    }
}
