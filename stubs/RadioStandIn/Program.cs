// Stand-in for the radio, a device that can't be had here; not part of the program. It holds an
// image file and answers the program's serial protocol (README.md) on the radio's end of the
// pseudo-terminal pair that radio.sh makes:
//   R: sends the image and its checksum;
//   W: takes an image and its checksum, saves the image into its file, answers ACK (NAK on a bad
//      checksum);
//   E: erases the log (this stand-in keeps none) and answers ACK.
// Usage: RadioStandIn.exe PORT IMAGEFILE
using System;
using System.IO;
using System.IO.Ports;

namespace YCE01.Stubs
{
    static class RadioStandIn
    {
        const byte ACK = 0x06;
        const byte NAK = 0x15;

        static void Main(string[] args)
        {
            string imagePath = args[1];
            SerialPort port = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("radio stand-in ready on " + args[0] + ", image " + imagePath);

            while (true)
            {
                port.ReadTimeout = SerialPort.InfiniteTimeout;
                int command = port.ReadByte();
                port.ReadTimeout = 3000;
                try
                {
                    if (command == 'R')
                    {
                        byte[] image = File.ReadAllBytes(imagePath);
                        port.Write(image, 0, image.Length);
                        port.Write(new byte[] { CheckSum(image) }, 0, 1);
                        Console.WriteLine("R: sent the image");
                    }
                    else if (command == 'W')
                    {
                        byte[] image = new byte[new FileInfo(imagePath).Length];
                        for (int offset = 0; offset < image.Length; )
                        {
                            offset += port.Read(image, offset, image.Length - offset);
                        }
                        bool good = port.ReadByte() == CheckSum(image);
                        if (good)
                        {
                            File.WriteAllBytes(imagePath, image);
                        }
                        port.Write(new byte[] { good ? ACK : NAK }, 0, 1);
                        Console.WriteLine(good ? "W: saved the image" : "W: bad checksum, NAK");
                    }
                    else if (command == 'E')
                    {
                        port.Write(new byte[] { ACK }, 0, 1);
                        Console.WriteLine("E: erased the log");
                    }
                    else
                    {
                        Console.WriteLine("unknown command 0x{0:X2}", command);
                    }
                }
                catch (TimeoutException)
                {
                    Console.WriteLine("{0}: timed out", (char)command);
                }
            }
        }

        static byte CheckSum(byte[] data)
        {
            int sum = 0;
            foreach (byte b in data)
            {
                sum += b;
            }
            return (byte)sum;
        }
    }
}
