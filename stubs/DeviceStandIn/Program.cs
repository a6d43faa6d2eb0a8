// Stand-in for the embedded device that Form3 configures, used only to run and test this program
// here; it is not the device. It listens on 127.0.0.1, port 12345, keeps the two ports' settings
// in memory, answers each command the way Form3's SendData reads it and prints every command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    static class Program
    {
        /// <summary>
        /// Settings by name and port as the commands write them, e.g. "IP[1]". They stay for the
        /// next connection.
        /// </summary>
        static Dictionary<string, string> settings = new Dictionary<string, string>
        {
            { "IP[1]", "192.168.1.10" }, { "MK[1]", "255.255.255.0" }, { "GW[1]", "192.168.1.1" }, { "MC[1]", "00:1A:2B:3C:4D:01" },
            { "IP[2]", "192.168.2.10" }, { "MK[2]", "255.255.255.0" }, { "GW[2]", "192.168.2.1" }, { "MC[2]", "00:1A:2B:3C:4D:02" },
        };

        static void Main()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 12345);
            listener.Start();
            Console.WriteLine("Device stand-in listening on 127.0.0.1:12345");

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Each Read is one command and each reply one Write, with no terminator, because Form3
        /// sends the next command only after it has read the reply.
        /// </summary>
        static void Serve(TcpClient client)
        {
            byte[] buffer = new byte[256];
            int bytes;

            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    while ((bytes = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        string command = Encoding.ASCII.GetString(buffer, 0, bytes);
                        Console.WriteLine(command);
                        if (command == "exit")
                            return;

                        byte[] reply = Encoding.ASCII.GetBytes(Answer(command));
                        stream.Write(reply, 0, reply.Length);
                        if (command == "reboot")
                            return;
                    }
                }
                catch (IOException)
                {
                    // The program went away mid-command; only this connection ends.
                }
            }
        }

        /// <summary>
        /// "GetIP[1]" returns a setting, "SetIP[1] value" stores one; every other command succeeds.
        /// </summary>
        static string Answer(string command)
        {
            lock (settings)
            {
                if (command.StartsWith("Get"))
                    return settings[command.Substring(3)];

                if (command.StartsWith("Set"))
                {
                    int space = command.IndexOf(' ');
                    settings[command.Substring(3, space - 3)] = command.Substring(space + 1);
                }
                return "success";
            }
        }
    }
}
