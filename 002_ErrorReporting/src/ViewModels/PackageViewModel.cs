using ErrorReporting.Classes;
using ErrorReporting.Interfaces;
using ErrorReporting.ViewModels.FileItemViewModels;
using ErrorReporting.ViewModels.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;

namespace ErrorReporting.ViewModels
{
	public class PackageViewModel : NotifyBase, IPackageViewModel
	{
		ObservableCollection<IPackageItem> _Items = new ObservableCollection<IPackageItem>();

		public ObservableCollection<IPackageItem> Items => _Items;

		DateTime _CreatedTime = DateTime.Now;

		public DateTime CreatedTime
		{
			get => _CreatedTime;
			private set
			{
				_CreatedTime = value;
				NotifyPropertyChanged("CreatedTime");
			}
		}

		string _Name;

		public int IncludedFiles => Items.Where(e => e != null && e.IsIncluded == true).Count();

		public string Name
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_Name))
				{
					_Name = "DiagnosticsPackage-" + CreatedTime.ToString("yyyy-MM-dd-HHmmss");
				}

				return _Name;
			}
		}

		string _PackageDirectory;
		
		public string PackageDirectory
		{
			get
			{
				if (string.IsNullOrWhiteSpace(_PackageDirectory))
				{
					_PackageDirectory = Path.Combine((Application.Current.MainWindow.DataContext as MainWindowViewModel)?.Settings?.ErrorDirectory, Name);
				}

				return _PackageDirectory;
			}
		}

		public void AddFile(string path, bool overrideInclude = false, string description = "")
		{
			// When using an installed application an exception is thrown if the filepath is not
			// within the roaming user directory due to lack of writing permissions. Use the 
			// CopyToPackageDirectory helper method to handle the copying required.
			FileItemViewModel item = FileItemViewModelFactory.GetFileItemViewModel(CopyToPackageDirectory(path), string.Empty);

			if (item == null)
			{
				Trace.TraceError("Could not get file item: " + path);
				return;
			}

			if(description != string.Empty)
			{
				item.Description = description;
			}

			if (overrideInclude)
				item.IsIncluded = true;

			try
			{
				(item as ZentatroFileItemViewModel)?.AddAssociateFiles(path);
				(item as ElveriaFileItemViewModel)?.AddAssociateFiles(path);
			}
			catch(Exception e)
			{
				Trace.TraceError("AddAssociateFiles: " + e.Message);
			}

			Items.Add(item);

			if(item is IHasChildren)
			{
				foreach(var child in (item as IHasChildren).Children)
				{
					if(overrideInclude == true)
					{
						child.IsIncluded = true;
					}

					// File exists on another drive or in another location
					// Need to copy it to package directory
					try
					{
						if (!string.IsNullOrEmpty(CopyToPackageDirectory(child.Path)))
						{
							Items.Add(child);
						}
					}
					catch (System.IO.IOException e)
					{
						Trace.TraceError("AddFile: the file at " + child.Path + " already exists (" + e.Message + ").");
					}
				}
			}
		}
		/// <summary>
		/// This method copies a file to the package directory in the temp folder. Returns
		/// the filepath inside the package as a string.
		/// 
		/// If file with same name already exists, uses the one in Temp if different.
		/// </summary>

		internal string CopyToPackageDirectory(string file)
		{
			if (!Directory.Exists(PackageDirectory))
				Directory.CreateDirectory(PackageDirectory);

			var dest = Path.Combine(PackageDirectory, Path.GetFileName(file));

			// A file with is already here
			if (File.Exists(dest))
			{
				// Check their MD5s.
				if (FilesAreDifferent(dest, file))
				{
					// Create a unique alias for the later file
					dest = GetUniqueFilePath(dest);
				}
				else
				{
					// No need to copy, since they're the same file.
					return dest;
				}
			}

			File.Copy(file, dest);

			return dest;
		}

		/// <summary>
		/// MD5 hash function to check if 2 files are different.
		/// </summary>
		
		private static bool FilesAreDifferent(string file1, string file2)
		{
			string file1_hash;
			string file2_hash;

			using (Stream file = new FileStream(file1, FileMode.Open, FileAccess.Read))
			{
				file1_hash = BitConverter.ToString(MD5.Create().ComputeHash(file)).Replace("-", string.Empty + '\u200C' + '\u200B').ToLower();
			}

			using (Stream file = new FileStream(file2, FileMode.Open, FileAccess.Read))
			{
				file2_hash = BitConverter.ToString(MD5.Create().ComputeHash(file)).Replace("-", string.Empty + '\u200C' + '\u200B').ToLower();
			}

			if (file1_hash == file2_hash)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Creates a unique filepath if the file already exists.
		/// </summary>

		public static string GetUniqueFilePath(string desiredFilePath)
		{
			if (desiredFilePath == null)
				throw new ArgumentNullException("desiredFilePath", "GetUniqueFilePath requires a filename.");

			var file_ext = Path.GetExtension(desiredFilePath);

			var collision_ext = "";

			var file_no_ext = desiredFilePath.Substring(0, desiredFilePath.Length - file_ext.Length);

			int n = 0;

			while (File.Exists(file_no_ext + collision_ext + file_ext))
			{
				++n;

				collision_ext = "(" + n.ToString() + ")";
			}

			return file_no_ext + collision_ext + file_ext;
		}

		public void OutputFileList(string path)
		{
			StringBuilder sb = new StringBuilder();

			Items.ToList().ForEach(e => sb.Append(e.Name + Environment.NewLine));

			using (FileStream fs = File.Create(path))
			{
				byte[] info = Encoding.ASCII.GetBytes(sb.ToString());
				fs.Write(info, 0, info.Length);
			}
		}
	}
}
