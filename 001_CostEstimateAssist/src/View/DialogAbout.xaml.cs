/*
 * About window that is bound to itself, so its markup can show Version, the running executable's
 * assembly version.
 */
using System;
using System.Reflection;
using System.Windows;

namespace CostEstimateAssist.View
{
	public partial class DialogAbout : Window
	{
		public string Version
		{
			get { return Assembly.GetEntryAssembly().GetName().Version.ToString(); }
		}

		public DialogAbout()
		{
			this.DataContext = this;
			InitializeComponent();
		}
	}
}
