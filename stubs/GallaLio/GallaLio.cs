// Stand-in for the vendor's XSPDF signing control type library (GallaLio), which no part of this
// project holds: the dispatch interface with the members that AxGallaLio.AxActiveX calls, and the
// event interface with the events whose parameters AxActiveX shows (none). The control's IIDs and
// DispIds are not in the code (only PageCount's), so they are left off. No control stands behind it.
namespace GallaLio
{
	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DXSPDFComSDKEp
	{
		[DispId(278)]
		int PageCount { get; set; }
		Int32 XS_API_DeleteSeal(String param);
		void XSSetSignMode_YZC(Int16 nType);
		void XSSetSealNotransparent(Int16 nType);
		void XSSetSealPosForPDFService(Int16 nType);
		Boolean XS_API_IsExistSpecialSeal(Int16 mode);
		void XS_API_SetSignatureByHandWriting2(String param, Int16 nStatus);
		void XS_API_SetNewUIStyle(String param, Int16 nStatus);
		Int32 XS_API_AddSignatureFromSearchTypeByPfx(String param);
		void XS_API_SetCheckSerialNo(String param);
		Int32 XS_API_SetVerifyUser(String param);
		Int32 XS_API_AddSignature(String param);
		Int32 XS_API_BookmarkExist(String param);
		Int32 XS_API_SetSignatureParams(String param);
		void XS_API_SetQRPollTime(String param);
		void XS_API_SetBZTActiveParam(String param);
		String XS_API_GetMacInfoInPDF(String strInfo);
		Int32 XS_API_SetSignatureAdditionInfo(String param);
		Int32 XS_API_SetAXTableSignatureTime(String param);
		Int32 XS_API_AddSignatureMutiPageFromNormalTypeEx(Int16 nStartPage, Int16 nEndPage, Single dbXAxisCoordinate, Single dbYAxisCoordinate, Single nSignatureIndex, String strUsbkeyPassword);
		String XS_API_GetHandWritingImageEx(Int16 nType, Int16 nImgWidth, Int16 nImgHeight);
		Int16 XSSearchTxt_WithBookMarkName(String strBookMarkName, String strContent, Int16 bForward, Int16 bModify);
		String XSGetVerifyUserInfo(String bstrparam);
		void XS_API_SetBZTQRDlgStyle(String param);
		Int32 XS_API_SetImgOnPDFView(String param);
		Int32 XS_API_AddSignatureMutiSpiltPageFromNormalType(String vArray, Int32 pageArraySize, Single dbXAxisCoordinate, Single dbYAxisCoordinate, Single nSignatureIndex, String strUsbkeyPassword);
		Int32 XSFindTxtAddSignatureByTxtIndex(String strTxt, Int32 txtIndex, Int16 nSignatureIndex, String strUsbkeyPassword, Int16 nParam, Int32 nDeltaPos);
		void XS_API_SetMouseContinueSignature(String param);
		void XS_API_SetSignatureByHandWriting3(String param, Int16 nStatus);
		Int32 XS_API_AddSignatureFromImg(String param, Int16 nFlag);
		String XSShowSealDlgForPDFService(String param);
		Int32 IsLicenseSuccessed();
		Int32 SetPDFSealRectMode(Int16 nStatus);
		String XSShowSealDlg_YZC(String bstrparam, Int16 nStatus);
		void XSSetMutiSignMode_HeNan(Int16 nStatus);
		void XSSetPerforationSignMode_HeNan(Int16 nStatus);
		void XSSetRHandWriteTipStyle();
		Int16 GetCurrentPageIndex();
		Int16 SetSignProgressbarUI(Int16 nMode);
		Int16 SetVerifyStatusUI(Int16 nMode);
		String XS_API_GetSealInfo(Int16 nMode);
		String XS_API_GetAllBookMark();
		Int32 Ep_VerifySignatureState(Int32 lIndex);
		Int16 Ep_IsOpenHyperlinkClicked(Int16 nShow);
		Int16 XS_API_IsOpenHyperlinkClicked(Int16 nShow);
		Int32 XS_SetCloudSealMode(Int32 lIndex);
		Int32 XS_SetViewSonicPenWidth(Int32 lWidth);
		void FX_SignPDF_AddAboutLicenseEx(String strCode);
		String XS_API_GetAllSealInfoInPDF(String strInfo);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DXSPDFComSDKEpEvents
	{
		void AfterOpenFile();
		void AfterCloseFile();
		void AfterControlReady();
		void AfterUploadFile();
		void AfterDelSignature();
		void AfterSignPDF();
		void AfterAutoChageView();
		void AfterNormalSealBtnDown();
		void AfterShow();
		void Ep_AfterDelSignature();
		void Ep_AfterSignPDF();
		void Ep_AfterControlReady();
		void Ep_AfterUpload();
	}
}
