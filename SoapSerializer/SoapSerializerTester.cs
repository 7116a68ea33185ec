/*
 * Round-trips a three-row jagged int array through a file with SoapFormatter: Main builds the
 * array, Serialize writes it, Deserialize reads it back and Main prints every element. Both
 * helpers catch exceptions themselves, print the message and signal failure by returning false or
 * null, which Main checks before going on.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using System.IO;

namespace SoapSerializer
{
	class SoapSerializerTester
	{
		/// <summary>
		/// Returns true only when the stream opens and the whole graph is written; FileMode.Create
		/// replaces any existing file at strPath.
		/// </summary>
		private bool Serialize(string strPath, object objStuff)
		{
			bool bRes = true;
		try
		{
			FileStream fStream = new FileStream(strPath, System.IO.FileMode.Create);

			SoapFormatter fSoapFormatter = new SoapFormatter();

			fSoapFormatter.Serialize(fStream, objStuff);

			fStream.Close();

		}
		catch(Exception e)
		{
			{
				Console.WriteLine("{0}", e.Message);
				bRes = false;
			}
		}
			return bRes;
		}

		/// <summary>
		/// Returns the rebuilt graph, or null after printing the message of any exception;
		/// FileMode.Open throws if the file is absent, which lands in the catch.
		/// </summary>
		private object Deserialize(string strPath)
		{
			object deserializedObject = null;

			try
			{
				// open a file and construct a soap formatter
				FileStream fStream = new FileStream(strPath, System.IO.FileMode.Open);
				SoapFormatter soapFormatter = new SoapFormatter();

				deserializedObject = soapFormatter.Deserialize(fStream);

				fStream.Close();
			}

			catch(Exception e)
			{
				Console.WriteLine("{0}", e.Message);
				deserializedObject = null;
			}

			return deserializedObject;
		}

	static void Main(string[] args)
	{
		try
		{
			SoapSerializerTester tester = new SoapSerializerTester();

			int[][] myJagged;
			int[][] myJaggedObjOut;

			// Declare the overall array.
			myJagged = new int[][] 
			{
				new int[2] {4, 7},
				new int[4] {15, 72, 6, 167},
				new int[3] {1, 90, 659}
			};

			// Populate the arrays
			myJagged[0][0] = 4;
			myJagged[0][1] = 7;

			myJagged[1][0] = 15;
			myJagged[1][1] = 72;
			myJagged[1][2] = 6;
			myJagged[1][3] = 167;

			myJagged[2][0] = 1;
			myJagged[2][1] = 90;
			myJagged[2][2] = 659;

			// it is assumed that the path c:\out.txt
			// is valid in the local development
			if(!tester.Serialize(@"c:\out.txt", myJagged))
			{
				Console.WriteLine("Failed to serialize object...");
				return;
			}

			// deserialize the object
			myJaggedObjOut = (int[][]) tester.Deserialize(@"c:\out.txt");
			if(myJaggedObjOut == null)
			{
				Console.WriteLine("Failed to deserialize object...");
				return;
			}

			// write the object to the console
			Console.WriteLine("Result was {0}", myJaggedObjOut);
			Console.WriteLine(" [0][0] = {0}", myJaggedObjOut[0][0]);
			Console.WriteLine(" [0][1] = {0}", myJaggedObjOut[0][1]);

			Console.WriteLine(" [1][0] = {0}", myJaggedObjOut[1][0]);
			Console.WriteLine(" [1][1] = {0}", myJaggedObjOut[1][1]);
			Console.WriteLine(" [1][2] = {0}", myJaggedObjOut[1][2]);
			Console.WriteLine(" [1][3] = {0}", myJaggedObjOut[1][3]);

			Console.WriteLine(" [2][0] = {0}", myJaggedObjOut[2][0]);
			Console.WriteLine(" [2][1] = {0}", myJaggedObjOut[2][1]);
			Console.WriteLine(" [2][2] = {0}", myJaggedObjOut[2][2]);
			Console.ReadLine();
		}
		catch(Exception e)
		{
			Console.WriteLine("{0}", e.Message);
		}
	}

	}
}
