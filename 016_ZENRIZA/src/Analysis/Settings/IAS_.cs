namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;


/// <summary>
/// This interface is the common base used to acccess analysis settings
/// </summary>
[ComVisible(true)]
[Guid("E1D1ED07-94C5-4268-A6FE-67C09A0FC290")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_ {
    // Verify
    /// <summary>
    /// Verify the configuration for this analysis.
    /// </summary>
    public IMessages Verify();

    /// <summary>
    /// Stores the current settings.
    /// </summary>
    public void Save();

    /// <summary>
    /// Loads the current settings.
    /// </summary>
    public void Load();
    /// <summary>
    /// Resets the current settings.
    /// </summary>
    public void Reset();

    /// <summary>
    /// Saves current parameters to the specified settings file.
    /// </summary>
    /// <param name="settingsFile">
    /// The settings file that is to be created/overwritten.
    /// </param>
    /// <returns>
    /// Success of operation.
    /// </returns>
    public bool SaveTo(string settingsFile);

    /// <summary>
    /// Loads parameters from the specified settings file.
    /// </summary>
    /// <param name="settingsFile">
    /// The settings file that is to be loaded.
    /// </param>
    /// <returns>
    /// The validity of the input settings file.
    /// </returns>
    public bool LoadFrom(string settingsFile);

    /// <summary>
    /// This function modifies the provided settings
    /// file given a parameter code and a new value.
    /// </summary>
    /// <param name="settingsFile">
    /// The settings file that is to be modified.
    /// </param>
    /// <param name="typeCode">
    /// The parameter code of the parameter being modified.
    /// This is code for the parameter in char string as found
    /// on the row corresponding to the desired parameter in
    /// the `.CFG` file.
    /// </param>
    /// <param name="newValue">
    /// The value to overwrite the provided settings file's
    /// parameter with.
    /// </param>
    /// <returns>
    /// Success of operation.
    /// </returns>
    public bool ModifySettings(string settingsFile, string typeCode, string newValue);
}
