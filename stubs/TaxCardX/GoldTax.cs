// Stand-in for the tax card's COM component TaxCardX.GoldTax (a device driver that cannot be had
// here). The card opens (RetCode 1011) when the tax device file is present: the file named by the
// environment variable TAX_DEVICE_FILE, default taxdevice.txt in the working folder.
using System;
using System.IO;

namespace TaxCardX
{
    public class GoldTax
    {
        public int RetCode;
        public string RetMsg = "";

        public void OpenCard()
        {
            string path = Environment.GetEnvironmentVariable("TAX_DEVICE_FILE") ?? "taxdevice.txt";
            if (File.Exists(path))
            {
                RetCode = 1011;
                RetMsg = "开启金税卡成功";
            }
            else
            {
                RetCode = 1001;
                RetMsg = "未检测到税控设备，开启金税卡失败";
            }
        }

        public void CloseCard()
        {
            RetCode = 0;
            RetMsg = "金税卡已关闭";
        }
    }
}
