namespace Drarivan.TwainProSdk
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Reflection;
	using Drarivan.Common;

	///	<summary>
	///	.Net wrapper for access to the TWAIN driver supplied by a scanner manufacturer
	///	</summary>
	[ToolboxBitmapAttribute(typeof(TwainPro),"TwainPro.ico")]
	public class TwainPro : System.ComponentModel.Component
	{
		#region Private Members
		
		private const int USELESS_PARAM = 17;
		private const int CONTROL_TYPE_DOTNET = 0;

		///<summary>
		///Workspace for the TwainPROSdk Control.
		///</summary>
		private IntPtr workspaceId;

		/// <summary>
		/// license object
		/// </summary>
		private Licensing license;

		internal WorkerImports.DesignRunProc ptrDesignRun;

		/// <summary>
		/// Designer Mode or Runtime
		/// </summary>
		private int DRMode;

		private bool _disposed;
		
		private System.ComponentModel.Container components;

		#endregion

		private IntPtr myParentWindowHandle = IntPtr.Zero;

		public TwainPro()
		{
			// Required for SDK .Net Control functionality
			InitializeComponent();

		
			// Call Contructor
			ConstructorHelper();

		}

		/// <param name="container">
		/// </param>
		public TwainPro(IContainer container)
		{
			container.Add(this);
			InitializeComponent();

			// Call Contructor
			ConstructorHelper();

		}

		/// <summary>
		/// Order matters: the native helper library must be loaded before any worker call, and the
		/// workspace must exist before the helper window and the license object, since both are
		/// given its id.
		/// </summary>
		private void ConstructorHelper()
		{
			int rc = 0;

			WorkerImports.LoadWorkerDllFromResource();

			// DesignMode is read during construction, before any site is assigned, so DRMode here
			// records the state at that moment only; OnDesignRun reads DesignMode again on every
			// call.
			if(this.DesignMode)
			{
				DRMode = 0;
			}
			else
			{
				DRMode = 1;
			}

			
			// Kept in a field so the delegate handed to native code stays reachable; a local would
			// let the garbage collector free it while the native side can still call it.
			ptrDesignRun = new WorkerImports.DesignRunProc( this.OnDesignRun );
	
			rc = WorkerImports.WorkerInitialize(out workspaceId,
				"TwainPro8",
				CONTROL_TYPE_DOTNET,
				ptrDesignRun,
				IntPtr.Zero);

			// A failed initialize is passed to the error handler, which is expected to raise; if
			// it returns, the code below still runs with whatever workspace id came back.
			if(rc != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
			{
				ErrorHandler.HandleError(this.workspaceId,rc);
			}

			// The helper window handle becomes the initial ParentWindowHandle, so a caller that
			// never sets one still has a window to give the worker.
			WorkerImports.WorkerCreateHelperWindow(this.workspaceId,out myParentWindowHandle);

			// license object
			license = new Licensing(workspaceId);
		}

		internal IntPtr Worker
		{
			get
			{
				return this.workspaceId;
			}
		}

		internal int GetDRMode()
		{
			return this.DRMode;
		}

		/// <param name="disposing">
		/// </param>
		protected override void Dispose( bool disposing )
		{
			// The _disposed guard makes repeated Dispose calls do nothing, so the workspace is
			// destroyed and the helper library unloaded at most once.
			if (!_disposed) 
			{
				try {

					// The license is disposed even when disposing is false, because it is bound to
					// the native workspace destroyed below and must go first.
					if (license != null) 
					{
						this.license.Dispose();
					}

					if (disposing && components != null) 
					{	
						components.Dispose();
					}

					base.Dispose( disposing );

					// A zero workspace id means initialize never produced one, so there is nothing
					// to destroy.
					if(this.workspaceId != IntPtr.Zero)
					{
						int retCode	= (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;
                        retCode = WorkerImports.WorkerDestroyWorkspace(this.workspaceId);

                        if (retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
						    ErrorHandler.HandleError(this.workspaceId, retCode);

					}

					// Unloading comes last, after every worker call in this method, since no
					// native entry point is callable once the library is gone.
					WorkerImports.UnloadWorkerDll();
			
				} 
				finally {
						// Set in finally so a throwing error handler still leaves the object
						// marked disposed and a second Dispose does not repeat the native
						// teardown.
						_disposed = true;
				}
			}
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		///<summary>
		///Gets the Version of the TwainPROSdk .Net Control.
		///</summary>
		[Browsable(false)]
		public string Version
		{
			get
			{
				System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
				System.Reflection.AssemblyName name = asm.GetName();

				return name.Version.ToString();
			}
		}

		///<summary>
		///Gets and Sets the parent window handle for the TwainPROSdk .Net Control.
		///</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 Browsable(false),
		 Description("Provides a window to the TwainPRO object.")]
		public IntPtr ParentWindowHandle
		{
			get
			{
				return this.myParentWindowHandle;
			}
			set	
			{
				myParentWindowHandle=value;
			}
		}

		///<summary>
		///Gets the license object.
		///</summary>
		[Browsable(false)]
		public Licensing Licensing
		{
			get
			{
				return this.license;
			}
		}

		/// <param name="dwID">
		/// </param>
		private bool OnDesignRun( IntPtr dwID )
		{
			if(this.DesignMode)
				return true;
			return false;
		}
		/// <summary>
		/// Displays an "About" dialog box for the control.
		/// </summary>
		public void AboutBox()
		{
			using(Drarivan.Common.Net.AboutBox ab = new Drarivan.Common.Net.AboutBox())
			{
				ab.ChangeCopyright("Copyright © 1997-2012 Drarivan Corp.\nAll Rights Reserved.");
				ab.ShowDialog();
			}	
		}

		///<summary>
		///Gets and Sets the debug state of the TwainPROSdk .Net Control.
		///</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 Browsable(false)]
		public Boolean Debug
		{
			get
			{
				int retCode	= (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;
				int debugIndicator = 0;

				retCode = WorkerImports.WorkerGetDebug(this.workspaceId, out debugIndicator);

				if(retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
					ErrorHandler.HandleError(this.workspaceId,retCode);

				// C++ bool -> .Net bool
				return (Convert.ToBoolean(debugIndicator));
			}
			set	
			{
				int retCode=(int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;

				// .Net bool -> C++ int
				retCode = WorkerImports.WorkerSetDebug(this.workspaceId, Convert.ToInt32(value));

				if(retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
					ErrorHandler.HandleError(this.workspaceId,retCode);
			}
		}

		///<summary>
		///Gets and Sets the debug log file for the TwainPROSdk .Net Control.
		///</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 Browsable(false)]
		public String DebugLogFile
		{
			get
			{
				int retCode	= (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;
				String tmpStr = "";

				retCode = WorkerImports.WorkerGetDebugLogFile(this.workspaceId, out tmpStr);
                if (retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
					ErrorHandler.HandleError(this.workspaceId,retCode);

				return tmpStr;
			}
			set 
			{
				int retCode = (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;

				retCode = WorkerImports.WorkerSetDebugLogFile(this.workspaceId, value);

				if(retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
					ErrorHandler.HandleError(this.workspaceId,retCode);
			}
		}

		///<summary>
		///Gets and Sets the error level for the TwainPROSdk .Net Control.
		///</summary>
		///<remarks>
		///Use the DebugErrorLevel property to GET or SET the debug message level.
		///When setting the debug level, reported debug messages are of this specific
		///level or higher. GETting the debug level displays the level used to 
		///report reporting errors.
		///</remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 Browsable(false), 
		 Obsolete("This property is deprecated, please use the DebugErrorLevel property instead.")]
		public ErrorLevel ErrorLevel
		{
			get
			{
				int retCode		= (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;
				int tmpErrorLevel	= 0;

				retCode = WorkerImports.WorkerGetErrorLevel(this.workspaceId, out tmpErrorLevel);

				if(retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
					ErrorHandler.HandleError(this.workspaceId,retCode);

				// The worker's int is cast without a range check, so a value outside ErrorLevel's
				// members comes back as an unnamed enum value.
				return((ErrorLevel)tmpErrorLevel);
			}
			set
			{
				int retCode = (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;

				retCode = WorkerImports.WorkerSetErrorLevel(this.workspaceId, (Int32)value);
				if(retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
					ErrorHandler.HandleError(this.workspaceId, retCode);
			}
		}

		///<summary>
		///Gets and Sets the debug error level for the TwainPROSdk .Net Control.
		///</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 Browsable(false)]
		public ErrorLevel DebugErrorLevel
		{
			get
			{
				int retCode		= (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;
				int tmpErrorLevel	= 0;

				retCode = WorkerImports.WorkerGetErrorLevel(this.workspaceId, out tmpErrorLevel);

				if(retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
					ErrorHandler.HandleError(this.workspaceId,retCode);

				return((ErrorLevel)tmpErrorLevel);
			}
			set
			{
				int retCode = (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS;

				retCode = WorkerImports.WorkerSetErrorLevel(this.workspaceId, (Int32)value);
				if(retCode != (int)ErrorHandler.ErrorHandlerReturns.RC_SUCCESS)
					ErrorHandler.HandleError(this.workspaceId, retCode);
			}
		}
	}
}
