/*
 * Entry point: runs Form1 on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace リンク切れカッター
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
