/*
 * Base for every file entry in a report package. It wraps a FileInfo, derives name, full path and
 * size from it, and adds bindable Description, IsIncluded and IsSensitive values that raise change
 * notices through NotifyBase. The path constructor requires the file to exist. The FileInfo
 * constructor decides sensitivity from the extension. Both constructors start IsIncluded as the
 * inverse of IsSensitive.
 */
using ErrorReporting.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;

namespace ErrorReporting.ViewModels.FileItemViewModels
{
  public abstract class FileItemViewModel : NotifyBase, IPackageItem
  {
    #region Fields
    #region Backing Field (private - not binding/shared)
    #endregion
    #region Backing Field (private - binding/shared)
    private FileInfo _FileInfo;
    private string _Description;
    private bool _IsIncluded;
    private bool _IsSensitive;
    #endregion
    #endregion
    #region Constructors
    public FileItemViewModel(string file)
    {
      if (!File.Exists(file))
      {
        throw new FileNotFoundException("Could not locate:" + Environment.NewLine + file + Environment.NewLine);
      }
      _FileInfo = new FileInfo(file);
      // IsSensitive has not been set at this point, so it is still false and every item built from
      // a path starts included.
      IsIncluded = !IsSensitive;
    }

    public FileItemViewModel(FileInfo info, IList<string> content)
    {
      _FileInfo = info ?? throw new ArgumentException("Invalid FileInfo. Object cannot be null.");
      // Only a .txt extension, in any letter case, counts as not sensitive. For example,
      // report.TXT lowercases to .txt and starts included, while crash.dmp is sensitive and starts
      // excluded.
      IsSensitive = !(_FileInfo.Extension.ToLower() == ".txt");
      IsIncluded = !IsSensitive;
    }
    #endregion
    #region Properties
    #region Binding/Shared - read-only/nullable
    public FileInfo FileInfo
    {
      get
      {
        return _FileInfo;
      }
      private set
      {
        _FileInfo = value;
      }
    }
    public string Description
    {
      get
      {
        return _Description;
      }
      set
      {
        _Description = value;
        NotifyPropertyChanged();
      }
    }
    public bool IsIncluded
    {
      get
      {
        return _IsIncluded;
      }
      set
      {
        _IsIncluded = value;
        NotifyPropertyChanged();
      }
    }
    public bool IsSensitive
    {
      get
      {
        return _IsSensitive;
      }
      set
      {
        _IsSensitive = value;
        NotifyPropertyChanged();
      }
    }
    #endregion
    #region Binding/Shared - writable/non-nullable
    public string Name
    {
      get
      {
        return _FileInfo.Name;
      }
    }
    public string Path
    {
      get
      {
        return _FileInfo.FullName;
      }
    }
    public double SizeInKB
    {
      get
      {
        long? bytes = _FileInfo?.Length;
        // Divides the byte count in floating point, so 1536 bytes gives 1.5.
        return bytes.Value / 1024.0;
      }
    }
    #endregion
    #region Private/Other/Fullproperties
    #endregion
    #endregion
  }
}
