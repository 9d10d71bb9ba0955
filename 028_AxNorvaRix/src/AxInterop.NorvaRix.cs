/*
 * Turns callbacks on the NorvaRix._DBJCAPdfSealEvents interface into .NET events on an
 * AxMINETIAPdfSeal control. The control is handed to a multicaster that implements that interface.
 * Each callback wraps its single argument in a small argument class, or uses an empty EventArgs
 * when there is none, and forwards it to the matching Raise method on the control. The delegates
 * give handlers typed access to those argument objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxNorvaRix
{	
	
	/// <summary>
	/// _DBJCAPdfSealEvents_PdfSignedEventEvent
	///</summary>
	public class _DBJCAPdfSealEvents_PdfSignedEventEvent
	{
		/// <summary>
		/// Holds the integer passed to PdfSignedEvent unchanged; nothing here checks or interprets
		/// it.
		/// </summary>
		public int signResult;
		public _DBJCAPdfSealEvents_PdfSignedEventEvent(int signResult)
		{
			this.signResult = signResult;
			
		}
	}
	/// <summary>
	/// _DBJCAPdfSealEvents_PdfRemovedEventEvent
	///</summary>
	public class _DBJCAPdfSealEvents_PdfRemovedEventEvent
	{
		public int removeResult;
		public _DBJCAPdfSealEvents_PdfRemovedEventEvent(int removeResult)
		{
			this.removeResult = removeResult;
			
		}
	}
	/// <summary>
	/// _DBJCAPdfSealEvents_PdfVerifyEventEvent
	///</summary>
	public class _DBJCAPdfSealEvents_PdfVerifyEventEvent
	{
		public int verifyResult;
		public _DBJCAPdfSealEvents_PdfVerifyEventEvent(int verifyResult)
		{
			this.verifyResult = verifyResult;
			
		}
	}
	/// <summary>
	/// _DBJCAPdfSealEvents_PdfParallelSignedEventEvent
	///</summary>
	public class _DBJCAPdfSealEvents_PdfParallelSignedEventEvent
	{
		/// <summary>
		/// The JSON text is carried as received and is not parsed or validated here.
		/// </summary>
		public string signInfoJsonResult;
		public _DBJCAPdfSealEvents_PdfParallelSignedEventEvent(string signInfoJsonResult)
		{
			this.signInfoJsonResult = signInfoJsonResult;
			
		}
	}
	/// <summary>
	/// With ClassInterfaceType.None, COM sees this class only through the interfaces it implements,
	/// here the event interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxMINETIAPdfSealEventMulticaster : NorvaRix._DBJCAPdfSealEvents
	{
		/// <summary>
		/// Set once by the constructor and never reassigned; every callback passes it as both the
		/// target and the sender, so handlers see the control rather than this multicaster.
		/// </summary>
		AxMINETIAPdfSeal parent;
		
		public AxMINETIAPdfSealEventMulticaster(AxMINETIAPdfSeal parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Callbacks without arguments, this one and PdfGetOrgSignPdfHashEvent, send a new empty
		/// EventArgs on each call.
		/// </summary>
		public virtual void PdfPosSignedEvent()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPdfPosSignedEvent(parent, e);
		}
		
		public virtual void PdfSignedEvent(int signResult)
		{
			_DBJCAPdfSealEvents_PdfSignedEventEvent e = new _DBJCAPdfSealEvents_PdfSignedEventEvent(signResult);
			parent.RaiseOnPdfSignedEvent(parent, e);
		}
		
		public virtual void PdfRemovedEvent(int removeResult)
		{
			_DBJCAPdfSealEvents_PdfRemovedEventEvent e = new _DBJCAPdfSealEvents_PdfRemovedEventEvent(removeResult);
			parent.RaiseOnPdfRemovedEvent(parent, e);
		}
		
		public virtual void PdfVerifyEvent(int verifyResult)
		{
			_DBJCAPdfSealEvents_PdfVerifyEventEvent e = new _DBJCAPdfSealEvents_PdfVerifyEventEvent(verifyResult);
			parent.RaiseOnPdfVerifyEvent(parent, e);
		}
		
		public virtual void PdfGetOrgSignPdfHashEvent()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPdfGetOrgSignPdfHashEvent(parent, e);
		}
		
		public virtual void PdfParallelSignedEvent(string signInfoJsonResult)
		{
			_DBJCAPdfSealEvents_PdfParallelSignedEventEvent e = new _DBJCAPdfSealEvents_PdfParallelSignedEventEvent(signInfoJsonResult);
			parent.RaiseOnPdfParallelSignedEvent(parent, e);
		}
	}
	/// <summary>
	/// Only the four events that carry data get a custom delegate; the two argument-less events use
	/// EventArgs instead.
	/// </summary>
	public delegate void _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e);
	public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e);
	public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e);
	public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e);
}
