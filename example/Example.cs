/*
 * Prints the WhoAreYou answer twice, directly and via Begin/End, using credentials from the first
 * two arguments.
 */
using System;
using System.Net;

class Example {
    static void Main(string[] args) {
        var service = new SecureSample();
        service.Credentials = new NetworkCredential(args[0], args[1]);
        Console.WriteLine(service.WhoAreYou());
        Console.WriteLine(service.EndWhoAreYou(service.BeginWhoAreYou(null, null)));
    }
}
