// Stand-in for the FLKXP relay expansion board, the device these machines lack. It opens the
// board's end of a virtual serial cable with System.IO.Ports.SerialPort, reads one command a line
// and answers as the configuration program expects: it keeps the identification, the port codes
// and the fifteen relays that were written, checks each set command's checksum, answers U until a
// setting has been written and P after, and prints every command and reply.
//
// Usage: mono Board.exe PORT [--firmware VERSION]   (firmware V1.02 unless named)
using System;
using System.IO.Ports;

namespace TelreTix.Stubs
{
    static class Board
    {
        const string Identity = "FLKXP";
        const string RelayIds = "123456789ABCDEF";

        static string firmware = "V1.02";
        static bool programmed = false;
        static string id = "0000000000";
        static string[] port = { "3", "8", "N", "1" };
        static string[][] relays = new string[15][];

        static int Main(string[] args)
        {
            for (int i = 1; i < args.Length - 1; i++)
                if (args[i] == "--firmware") firmware = args[i + 1];
            for (int r = 0; r < 15; r++)
                relays[r] = new[] { "D", "0", "0", "0" };

            var serial = new SerialPort(args[0]);
            serial.NewLine = "\n";
            serial.Open();
            Console.WriteLine("FLKXP board stand-in on " + args[0] + ", firmware " + firmware);

            while (true)
            {
                string command = serial.ReadLine().TrimEnd('\r');
                string reply = Answer(command);
                Console.WriteLine("> " + command);
                Console.WriteLine("< " + reply);
                serial.Write(reply + "\n");
            }
        }

        static int Sum(string text, int count)
        {
            int sum = 0;
            for (int i = 0; i < count && i < text.Length; i++)
                sum += text[i];
            return sum;
        }

        static int Sum(params string[] fields)
        {
            int sum = 0;
            foreach (string field in fields)
                sum += field[0];
            return sum;
        }

        static string Answer(string command)
        {
            if (command == "$$$")
                return "OK";
            if (command == "$$$GPID")
                return "$PID," + Identity + "," + firmware + "," + (programmed ? "P" : "U") + "," + (Sum(Identity, 5) + Sum(firmware, 5));
            if (command == "$$$GID")
                return "$ID," + id + "," + Sum(id, 10);
            if (command == "$$$GU")
                return "$U," + string.Join(",", port) + "," + Sum(port);
            if (command.StartsWith("$$$GRLY") && command.Length == 8 && RelayIds.IndexOf(command[7]) >= 0)
            {
                string x = command.Substring(7);
                string[] relay = relays[RelayIds.IndexOf(command[7])];
                return "$RLY" + x + "," + string.Join(",", relay) + "," + (x[0] + Sum(relay));
            }

            // Set commands: "$$$SID,id,sum,", "$$$SU,b,d,p,s,sum,", "$$$SRLYx,t,n,z,f,sum,"
            string[] fields = command.Split(',');
            int checksum;
            if (command.StartsWith("$$$SID,") && fields.Length == 4 && int.TryParse(fields[2], out checksum)
                && checksum == Sum(fields[1], 10))
            {
                id = fields[1];
            }
            else if (command.StartsWith("$$$SU,") && fields.Length == 7 && Filled(fields, 1, 4)
                && int.TryParse(fields[5], out checksum) && checksum == Sum(fields[1], fields[2], fields[3], fields[4]))
            {
                port = new[] { fields[1], fields[2], fields[3], fields[4] };
            }
            else if (command.StartsWith("$$$SRLY") && fields[0].Length == 8 && RelayIds.IndexOf(fields[0][7]) >= 0
                && fields.Length == 7 && Filled(fields, 1, 4) && int.TryParse(fields[5], out checksum)
                && checksum == fields[0][7] + Sum(fields[1], fields[2], fields[3], fields[4]))
            {
                relays[RelayIds.IndexOf(fields[0][7])] = new[] { fields[1], fields[2], fields[3], fields[4] };
            }
            else
            {
                return "ERROR";
            }
            programmed = true;
            return "OK";
        }

        static bool Filled(string[] fields, int first, int count)
        {
            for (int i = first; i < first + count; i++)
                if (fields[i].Length != 1) return false;
            return true;
        }
    }
}
