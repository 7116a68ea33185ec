/*
 * Calls each of five web methods once with the string "Testing..." and a point (5, 10), then
 * prints every reply so the wrapped, bare and renamed message layouts can be compared. Each call
 * blocks until its reply arrives. A SOAP fault or connection error throws and skips the remaining
 * calls.
 */
using System;

namespace ParmEncoderClient {
    class ParmEncoderDemo {
        static void Main(string[] args) {
            localhost.Service1 ws = new localhost.Service1();

            localhost.Point pt = new localhost.Point();
            pt.x = 5;
            pt.y = 10;

            string result = ws.WrapParms("Testing...", pt);
            Console.WriteLine("Wrapped method returned '{0}'", result);

            // WrapParms2 cannot reuse pt: its parameter type Point1 maps to a different XML
            // namespace than Point, so it needs its own object with the same values.
            localhost.Point1 pt1 = new localhost.Point1();
            pt1.x = 5;
            pt1.y = 10;
            result = ws.WrapParms2("Testing...", pt1);
            Console.WriteLine("Second wrapped method returned '{0}'", result);

            result = ws.BareParms("Testing...", pt);
            Console.WriteLine("Bare method returned '{0}'", result);

            localhost.Point2 pt2 = new localhost.Point2();
            pt2.x = 5;
            pt2.y = 10;
            result = ws.BareParms2("Testing...", pt2);
            Console.WriteLine("Second bare method returned '{0}'", result);


            result = ws.RenameParms("Testing...", pt);
            Console.WriteLine("Renamed parameters method returned '{0}'", result);

            Console.Write("(Press <enter> to quit...)");
            Console.ReadLine();
        }
    }
}
