/*
 * Checks the service tab's display of a tax device's three codes and its QR code. It uses a
 * TaxDevice that the tests plug in and unplug, and checks that the device watcher follows those
 * changes within its period. Every test shows a new ServicePanel in its own host form. Setting
 * currentGoldTaxID to "stale" beforehand lets each test see the panel overwrite it, either with
 * the tax code or with an empty string when no device is present. Dispose removes
 * ServicePanel.ezUSB's static watcher, so a watcher from one test cannot update the next test's
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriveRix.UI;
using PriveRix_ServicePanel;
using PriveRixBase.Common;
using SymeLia;
using Xunit;

namespace PriveRix.Tests
{
    [Collection("stub")]
    public class ServicePanelTests : IDisposable
    {
        private const string TaxCode = TaxDevice.TaxCode;
        /// <summary>
        /// The watcher's period in milliseconds. The waits allow this plus a margin, for example
        /// 2000 + 1500 = 3500 ms.
        /// </summary>
        private const int Period = 2000;
        private readonly TaxDevice device = new TaxDevice();
        private readonly Form host = new Form();

        public ServicePanelTests(StubFixture stub)
        {
            stub.Reset();
            // A sentinel value: the assertions show the panel replaces it whether or not a device
            // is present.
            StaticUtils.currentGoldTaxID = "stale";
        }

        public void Dispose()
        {
            ServicePanel.ezUSB.RemoveUSBEventWatcher();
            host.Dispose();
            device.Dispose();
        }

        /// <summary>The service tab as Frm_Main shows it.</summary>
        private ServicePanel ShowPanel()
        {
            ServicePanel panel = new ServicePanel { Dock = DockStyle.Fill };
            host.Controls.Add(panel);
            host.Show();
            return panel;
        }

        /// <summary>
        /// The label texts in a fixed order: tax code, then KpNo, then area code.
        /// </summary>
        private static string[] Shown(ServicePanel panel) =>
            new[] { "Lb_TaxCode", "Lb_KpNo", "Lb_AreaCode" }.Select(f => Ui.Get<Label>(panel, f).Text).ToArray();

        private static Image Qr(ServicePanel panel) => Ui.Get<PictureBox>(panel, "Pb_QRCode").Image;

        [Fact]
        public void ServiceTab_ShowsTheDevicesThreeCodes_AndAQRCodeThatReadsBackAsTheTaxCode()
        {
            device.PlugIn();
            ServicePanel panel = ShowPanel();
            Assert.Equal(new[] { TaxCode, TaxDevice.KpNo, TaxDevice.AreaCode }, Shown(panel));
            Assert.Equal(TaxCode, StaticUtils.currentGoldTaxID);
            // ZXing decodes the displayed image, proving the QR code encodes exactly the tax code.
            Assert.Equal(TaxCode, new ZXing.BarcodeReader().Decode((Bitmap)Qr(panel)).Text);
        }

        [Fact]
        public void NoDevice_ShowsNoCodesNorQRCode_AndTheWatcherFollowsThePlugInAndOutWithinItsPeriod()
        {
            ServicePanel panel = ShowPanel();
            // With no device, the labels are empty, there is no image, and the stale id is cleared
            // to an empty string.
            Assert.Equal(new[] { "", "", "" }, Shown(panel));
            Assert.Null(Qr(panel));
            Assert.Equal("", StaticUtils.currentGoldTaxID);

            device.PlugIn();
            Assert.True(Ui.WaitFor(() => Shown(panel)[0] == TaxCode, Period + 1500));
            Assert.Equal(new[] { TaxCode, TaxDevice.KpNo, TaxDevice.AreaCode }, Shown(panel));
            Assert.Equal(TaxCode, new ZXing.BarcodeReader().Decode((Bitmap)Qr(panel)).Text);
            Assert.Equal(TaxCode, StaticUtils.currentGoldTaxID);

            device.Unplug();
            Assert.True(Ui.WaitFor(() => Shown(panel)[0] == "", Period + 1500));
            Assert.Equal(new[] { "", "", "" }, Shown(panel));
            Assert.Null(Qr(panel));
            Assert.Equal("", StaticUtils.currentGoldTaxID);
        }

        [Fact]
        public void Register_FillsTheTaxNumberWithTheDevicesTaxCode()
        {
            device.PlugIn();
            ShowPanel();
            using (Frm_Login login = new Frm_Login())
            {
                Ui.Call(login, "Lb_Register_Click");
                Assert.Equal(TaxCode, Ui.Get<TextBox>(login, "Tb_TaxNum").Text);
            }
        }

        [Fact]
        public void InvoicingButton_OpensFrm_ChoiceType()
        {
            device.PlugIn();
            // The panel is used inside TaxCard.Registered's using scope, and the choice form is
            // closed before that scope ends.
            using (TaxCard.Registered())
            {
                ServicePanel panel = ShowPanel();
                Ui.Call(panel, "Btn_Kp_Click");
                Frm_ChoiceType choice = Application.OpenForms.OfType<Frm_ChoiceType>().Single();
                Assert.True(choice.Visible);
                Ui.Call(choice, "Bt_Close_Click");
            }
        }

        [Fact]
        public void Quitting_RemovesTheWatcher_WithoutAnException()
        {
            ServicePanel panel = ShowPanel();
            using (Frm_Main main = new Frm_Main())
                Assert.Single(Ui.Answer(DialogResult.Yes, () => Ui.Call(main, "Tmi_Quit_Click")));
            device.PlugIn();
            Assert.False(Ui.WaitFor(() => Shown(panel)[0] != "", Period + 500));
        }
    }
}
