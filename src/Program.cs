/*
 * Runs the message loop with the shared Login window as its main form.
 */
using System;
using System.Windows.Forms;

namespace StudentMangerSys
{
	static class Program
	{
		/// <summary>
		/// 程序入口：先显示登录窗口，登录成功后由登录窗口打开主窗体
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(Login.GetInstance());
		}
	}
}
