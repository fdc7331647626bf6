using System.ComponentModel;

namespace Drarivan.TwainProSdk
{
  /// <summary>	
  /// Specifies the SaveOptions class.  This class is used to set the SaveOptions property in the 
  /// <see cref="Drarivan.TwainProSdk.TwainDevice"/> class.
  /// </summary>
  public class SaveOptions 
  {   
    private FtpOptions myFtpOptions;
    private SaveOptionsPdf mySaveOptionsPdf;
    private SaveOptionsPic mySaveOptionsPIC;
    private SaveOptionsJpeg mySaveOptionsJpeg;
    private SaveOptionsTiff mySaveOptionsTiff;    
    private SaveOptionsPng mySaveOptionsPng;
    /// <summary>
    /// Format is not set in the constructor, so it starts at the enum's zero value.
    /// </summary>
    private ScannedImageFormat myFormat;
    
    /// <summary>
    /// The constructor for the <see cref="Drarivan.TwainProSdk.SaveOptions"/> class. The constructor instantiates some
    /// internal data structures that need to exist.
    /// </summary>
    public SaveOptions ()
    {
      // Every sub-option object is created here and exposed through getter-only properties. They
      // are never null, and callers configure them in place.
      this.myFtpOptions = new FtpOptions();

      // The PDF options keep their own JPEG fields, separate from the Jpeg property, so changing
      // one does not affect the other.
      this.mySaveOptionsPdf = new SaveOptionsPdf();
      this.mySaveOptionsPIC = new SaveOptionsPic();
      this.mySaveOptionsJpeg = new SaveOptionsJpeg();
      this.mySaveOptionsTiff = new SaveOptionsTiff();
    
      this.mySaveOptionsPng = new SaveOptionsPng();
    }
          
    /// <summary>	
    /// Gets and sets the Scanned Image Format which will be used 
    /// in the Save function.
    /// </summary>
    [Browsable(false)]
    public ScannedImageFormat Format 
    { 
      get {return myFormat;}
      set {myFormat = value;}
    }

    /// <summary>
    /// Allows the <see cref="Drarivan.TwainProSdk.SaveOptions"/> PDF settings to be set.
    /// </summary>
    [Browsable(false)]
    public SaveOptionsPdf Pdf
    {
      get {return mySaveOptionsPdf;}
    }

    /// <summary>
    /// Allows the <see cref="Drarivan.TwainProSdk.SaveOptions"/> PIC settings to be set.
    /// </summary>
    [Browsable(false)]
    public SaveOptionsPic Pic
    {
      get {return mySaveOptionsPIC;}
    }

    /// <summary>
    /// Allows the <see cref="Drarivan.TwainProSdk.SaveOptions"/> JPEG settings to be set.
    /// </summary>
    [Browsable(false)]
    public SaveOptionsJpeg Jpeg
    {
      get {return mySaveOptionsJpeg;}
    }

    /// <summary>
    /// Allows the <see cref="Drarivan.TwainProSdk.SaveOptions"/> TIFF settings to be set.
    /// </summary>
    [Browsable(false)]
    public SaveOptionsTiff Tiff
    {
      get {return mySaveOptionsTiff;}
    }

    /// <summary>
    /// Allows the <see cref="Drarivan.TwainProSdk.SaveOptions"/> PNG settings to be set.
    /// </summary>
    [Browsable(false)]
    public SaveOptionsPng Png
    {
      get {return mySaveOptionsPng;}
    }

    /// <summary>
    /// Allows the <see cref="Drarivan.TwainProSdk.SaveOptions"/> FTP settings to be set.
    /// </summary>
    [Browsable(false)]
    public FtpOptions FtpOptions
    {
      get {return myFtpOptions;}
    }
  }
}
