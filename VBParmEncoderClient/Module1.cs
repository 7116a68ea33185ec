/*
 * Console client that calls five operations of one SOAP web service proxy in a fixed order, each
 * with the same text and a point of (5, 10), and prints each returned string. Each call takes the
 * point class its proxy method declares, so Point, Point1 and Point2 can't be swapped even though
 * their fields match.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;

namespace VBParmEncoderClient
{
	[StandardModule]
	sealed class Module1
	{
		
		[STAThread]
		public static void Main()
		{
			VBParmEncoderClient.localhost.Point pt;
			VBParmEncoderClient.localhost.Point1 pt1;
			VBParmEncoderClient.localhost.Point2 pt2;
			string retVal;
			
			// Each call below blocks until its response arrives; a SOAP fault or network error is
			// thrown and ends the program before later calls run.
			VBParmEncoderClient.localhost.Service1 ws = new VBParmEncoderClient.localhost.Service1();
			
			// Initialize message part as a Point data object
			pt = new VBParmEncoderClient.localhost.Point();
			pt.x = 5;
			pt.y = 10;
			retVal = ws.WrapParms("Testing...", pt);
			Console.WriteLine("Wrapped method returned '{0}'", retVal);
			
			// Change just the namespace of the component element
			pt1 = new VBParmEncoderClient.localhost.Point1();
			pt1.x = 5;
			pt1.y = 10;
			retVal = ws.WrapParms2("Testing...", pt1);
			Console.WriteLine("Second wrapped method returned '{0}'", retVal);
			
			// Repeat for the bare method
			retVal = ws.BareParms("Testing...", pt);
			Console.WriteLine("Bare method returned '{0}'", retVal);
			
			pt2 = new VBParmEncoderClient.localhost.Point2();
			pt2.x = 5;
			pt2.y = 10;
			retVal = ws.BareParms2("Testing...", pt2);
			Console.WriteLine("Second bare method returned '{0}'", retVal);
			
			// pt is reused because RenameParms, like WrapParms and BareParms, takes the plain
			// Point class.
			retVal = ws.RenameParms("Testing...", pt);
			Console.WriteLine("Renamed parameters method returned '{0}'", retVal);
			
			Console.Write("(Press <enter> to quit...)");
			Console.ReadLine();
		}
	}
}
