/*
 * Rewrites a file in place, replacing a trailing "0.0" in AssemblyFileVersion with the given text.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace ChangesetUpdate
{
	internal class Program
	{
		private static void Main(string[] args)
		{
			if( args.Length!=2)
			{
				throw new ArgumentException("input args error", "args");
			}

			var filename = args[0];
			var verInfoStr = args[1];

			Process(filename, verInfoStr);
		}


		private static void Process(string fileName, string version)
		{
			// Clears the read-only flag so that the write below can succeed.
			File.SetAttributes(fileName, FileAttributes.Normal);

			string txt = File.ReadAllText(fileName);
			var re = new Regex(@"(?<=AssemblyFileVersion\(""\d+\.\d+\.)0\.0");
			string replaced = re.Replace(txt, version);
			File.WriteAllText(fileName, replaced);
		}
	}
}
