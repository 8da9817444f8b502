/*
 * Calls DocVer at the URL given first, printing one result per remaining argument.
 */
using System;
using com_solbeniagain;

class Program {
    static void Main(string[] args) {
        GetVersionwsdl service = new GetVersionwsdl();
        service.Url = args[0];
        for (int i = 1; i < args.Length; i++) {
            Console.WriteLine(args[i] + ": " + service.DocVer(args[i]));
        }
    }
}
