/*
 * Connects over TCP to a device at the typed host address, reads the LAN1 and LAN2 settings with
 * text commands, checks the user's edits and writes them back, then can save and reboot the
 * device. Every exchange goes through SendData on the single shared client field, one request and
 * one reply at a time, on the UI thread. ControlUI switches the buttons between the connected and
 * disconnected states. Connect has to succeed before Set all, Save or Reboot have a live
 * connection to use.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Renci.SshNet;
using System.Threading;


namespace DNP3_Utility
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Fixed device port. Only Connect uses it.
        /// </summary>
        int port = 12345;
        /// <summary>
        /// Starts out unconnected and is replaced on each Connect. Calling GetStream on it before a
        /// connection exists throws, and the calling handler's catch reports that.
        /// </summary>
        TcpClient client = new TcpClient();

        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the ASCII message, waits 10 ms, then makes one Read of up to 256 bytes and treats
        /// whatever that read returns as the whole reply. Read blocks until the device sends data
        /// or closes the connection. A 0-byte read leaves response empty. Exceptions propagate, and
        /// every caller catches them.
        /// </summary>
        private void SendData(out string response, string message)
        {
            Byte[] data;
            Byte[] buffer = new Byte[256];
            Int32 bytes = 0;

            response = "";

            NetworkStream stream = client.GetStream();

            data = System.Text.Encoding.ASCII.GetBytes(message);
            stream.Write(data, 0, data.Length);
            Thread.Sleep(10);

            bytes = stream.Read(buffer, 0, buffer.Length);
            if (bytes > 0)
                response = System.Text.Encoding.ASCII.GetString(buffer, 0, bytes);
        }

        /// <summary>
        /// true means connected, and Connect is then disabled while all the others are enabled.
        /// Disconnect, Restart, Save and Reboot are hidden in the designer, so enabling them does
        /// not show them.
        /// </summary>
        private void ControlUI(bool status)
        {
            if (status)
                BTN_Connect.Enabled = false;
            else
                BTN_Connect.Enabled = true;

            BTN_Disconnect.Enabled = status;
            BTN_Restart.Enabled = status;
            BTN_Save.Enabled = status;
            BTN_SetAll.Enabled = status;
            BTN_Reboot.Enabled = status;
        }

        private void BTN_Connect_Click(object sender, EventArgs e)
        {
            string response = "";
            try
            {
                // Replaces the previous client and closes it. Buttons are enabled only after every
                // Get below succeeds, so a failed read leaves the form in its disconnected state.
                TcpClient previous = client;
                // The constructor resolves and connects synchronously. If it throws, client keeps
                // the old object and previous is not closed.
                client = new TcpClient(TB_HostIP.Text, port);
                previous.Close();

                // IP
                SendData(out response, "GetIP[1]");
                // Each reply is copied into its box as-is, so an empty or error reply appears as
                // text the user may later send back.
                TB_IP1.Text = response;
                // Mask
                SendData(out response, "GetMK[1]");
                TB_MK1.Text = response;
                // Gateway
                SendData(out response, "GetGW[1]");
                TB_GW1.Text = response;
                // MAC
                SendData(out response, "GetMC[1]");
                TB_MC1.Text = response;

                // IP
                SendData(out response, "GetIP[2]");
                // LAN2 gets three reads (IP, mask, MAC) and no gateway, matching the fields it has
                // on the form.
                TB_IP2.Text = response;
                // Mask
                SendData(out response, "GetMK[2]");
                TB_MK2.Text = response;
                // MAC
                SendData(out response, "GetMC[2]");
                TB_MC2.Text = response;

                ControlUI(true);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void BTN_Disconnect_Click(object sender, EventArgs e)
        {
            string response = "";
            try
            {
                if (client.Connected)
                {
                    // The finally closes the client even when sending "exit" throws. In that case
                    // the exception skips ControlUI(false) and is shown by the outer catch. The
                    // reply is ignored.
                    try { SendData(out response, "exit"); }
                    finally { client.Close(); }
                }

                ControlUI(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Compares the two address/mask pairs octet by octet and returns false at the first octet
        /// that differs under both tests. Addresses of different lengths, such as IPv4 against
        /// IPv6, throw ArgumentException.
        /// </summary>
        static bool AreInSameSubnet(IPAddress address1, IPAddress subnetMask1, IPAddress address2, IPAddress subnetMask2)
        {
            byte[] ip1 = address1.GetAddressBytes();
            byte[] ip2 = address2.GetAddressBytes();
            byte[] subnet1 = subnetMask1.GetAddressBytes();
            byte[] subnet2 = subnetMask2.GetAddressBytes();

            if (ip1.Length != ip2.Length || ip1.Length != subnet1.Length || ip1.Length != subnet2.Length)
                throw new ArgumentException("IP addresses and subnet mask lengths do not match.");

            for (int i = 0; i < ip1.Length; i++)
            {
                if (((ip1[i] & subnet1[i]) != (ip2[i] & subnet2[i])) &&
                    ((ip1[i] & subnet1[i]) != (ip2[i] & subnet1[i])))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks fields in this order: LAN1 IP, mask, gateway, MAC, then LAN2 IP, mask, MAC. The
        /// first bad field shows its message and returns before anything is sent to the device.
        /// </summary>
        private void BTN_SetAll_Click(object sender, EventArgs e)
        {
            string response = "";
            // Needs exactly four dot-separated parts, each digits only and no greater than 255 (0xFF).
            string[] addressParts = TB_IP1.Text.Split('.');
            if (addressParts.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(addressParts[i], System.Globalization.NumberStyles.None, null, out _))
                    {
                        MessageBox.Show("LAN1: Wrong IP");
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("LAN1: Wrong IP");
                return;
            }

            addressParts = TB_MK1.Text.Split('.');
            if (addressParts.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(addressParts[i], System.Globalization.NumberStyles.None, null, out _))
                    {
                        MessageBox.Show("LAN1: Wrong Mask");
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("LAN1: Wrong Mask");
                return;
            }

            addressParts = TB_GW1.Text.Split('.');
            if (addressParts.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(addressParts[i], System.Globalization.NumberStyles.None, null, out _))
                    {
                        MessageBox.Show("LAN1: Wrong Gateway");
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("LAN1: Wrong Gateway");
                return;
            }

            // Needs six colon-separated parts, each parsed as a hex byte. "0A" and "a" pass. "1FF"
            // overflows and "G1" or an empty part fail to parse; both throw and are caught.
            addressParts = TB_MC1.Text.Split(':');
            if (addressParts.Length == 6)
            {
                for (int i = 0; i < 6; i++)
                {
                    try
                    {
                        byte.Parse(addressParts[i], System.Globalization.NumberStyles.HexNumber);
                    }
                    catch { MessageBox.Show("LAN1: Wrong MAC"); return; }
                }
            }
            else
            {
                MessageBox.Show("LAN1: Wrong MAC");
                return;
            }

            addressParts = TB_IP2.Text.Split('.');
            if (addressParts.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(addressParts[i], System.Globalization.NumberStyles.None, null, out _))
                    {
                        MessageBox.Show("LAN2: Wrong IP");
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("LAN2: Wrong IP");
                return;
            }


            addressParts = TB_MK2.Text.Split('.');
            if (addressParts.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(addressParts[i], System.Globalization.NumberStyles.None, null, out _))
                    {
                        MessageBox.Show("LAN2: Wrong Mask");
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("LAN2: Wrong Mask");
                return;
            }

            addressParts = TB_MC2.Text.Split(':');
            if (addressParts.Length == 6)
            {
                for (int i = 0; i < 6; i++)
                {
                    try
                    {
                        byte.Parse(addressParts[i], System.Globalization.NumberStyles.HexNumber);
                    }
                    catch { MessageBox.Show("LAN2: Wrong MAC"); return; }
                }
            }
            else
            {
                MessageBox.Show("LAN2: Wrong MAC");
                return;
            }

            // All four strings have already passed the dotted checks, so each Parse yields a
            // four-byte address. A true result stops before any Set is sent.
            if (AreInSameSubnet(IPAddress.Parse(TB_IP1.Text),
                                IPAddress.Parse(TB_MK1.Text),
                                IPAddress.Parse(TB_IP2.Text),
                                IPAddress.Parse(TB_MK2.Text)))
            {
                MessageBox.Show("LAN1 and LAN2 must be different subnets!");
                return;
            }
            try
            {

                // Every reply must equal "success" exactly, and string.Compare here is
                // case-sensitive. The first mismatch stops the sequence, and settings already
                // accepted by the device stay applied.
                SendData(out response, "SetIP[1] " + TB_IP1.Text);
                if (string.Compare(response, "success") != 0) { MessageBox.Show("Setting error"); return; }

                SendData(out response, "SetMK[1] " + TB_MK1.Text);
                if (string.Compare(response, "success") != 0) { MessageBox.Show("Setting error"); return; }

                SendData(out response, "SetGW[1] " + TB_GW1.Text);
                if (string.Compare(response, "success") != 0) { MessageBox.Show("Setting error"); return; }

                SendData(out response, "SetMC[1] " + TB_MC1.Text);
                if (string.Compare(response, "success") != 0) { MessageBox.Show("Setting error"); return; }

                SendData(out response, "SetIP[2] " + TB_IP2.Text);
                if (string.Compare(response, "success") != 0) { MessageBox.Show("Setting error"); return; }

                SendData(out response, "SetMK[2] " + TB_MK2.Text);
                if (string.Compare(response, "success") != 0) { MessageBox.Show("Setting error"); return; }

                SendData(out response, "SetMC[2] " + TB_MC2.Text);
                if (string.Compare(response, "success") != 0) { MessageBox.Show("Setting error"); return; }

                // Save runs before Reboot because Reboot closes the client. Each handler catches
                // its own exceptions, so a failed save still goes on to reboot, and the wait
                // message appears either way.
                if (MessageBox.Show("LAN set success, 'Yes' to reboot DNP-211 and enable new LAN setting", "Reboot", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // 1. save all
                    BTN_Save_Click(sender, e);
                    // 2. reboot
                    BTN_Reboot_Click(sender, e);

                    MessageBox.Show("DNP-211 is rebooting. Please wait about 30 seconds.");
                }
                
        }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// The form opens in the disconnected state, with only Connect enabled.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
           
            ControlUI(false);

        }

        /// <summary>
        /// Sends "reboot", discards the reply, then closes the client and returns the buttons to
        /// disconnected. If the send throws, the client stays open and the buttons do not change.
        /// </summary>
        private void BTN_Reboot_Click(object sender, EventArgs e)
        {
            string response = "";
            try
            {
                SendData(out response, "reboot");
                client.Close();
                ControlUI(false);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reuses the Disconnect handler, so an error dialog can still appear while the form
        /// closes.
        /// </summary>
        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            BTN_Disconnect_Click(sender, e);
        }

        /// <summary>
        /// Sends "ConfigAll" and discards the reply, so a refusal from the device shows no message.
        /// </summary>
        private void BTN_Save_Click(object sender, EventArgs e)
        {
            string response = "";
            try
            {
                SendData(out response, "ConfigAll");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
