namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    // The reader control's dispatch interface, with the members that AxiWebPDF.AxPDFReader calls: the
    // property DispIds are those of AxPDFReader's attributes; the methods' DispIds and the interface's
    // IID are not in the code and are left off.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPDFReader
    {
        [DispId(201)]
        int Visible { get; set; }

        [DispId(202)]
        int Enabled { get; set; }

        [DispId(204)]
        string WebUrl { get; set; }

        [DispId(205)]
        string RecordID { get; set; }

        [DispId(206)]
        string FileName { get; set; }

        [DispId(207)]
        string UserName { get; set; }

        [DispId(208)]
        int ShowTools { get; set; }

        [DispId(209)]
        string Status { get; }

        [DispId(210)]
        string ExtParam { set; }

        [DispId(211)]
        int SaveRight { get; set; }

        [DispId(212)]
        int PrintRight { get; set; }

        [DispId(213)]
        int DisplayMode { get; set; }

        [DispId(214)]
        int Zoom { get; set; }

        [DispId(215)]
        int Rotate { get; set; }

        [DispId(216)]
        int PageCount { get; }

        [DispId(217)]
        int CurPage { get; set; }

        [DispId(218)]
        int AlterUser { get; set; }

        [DispId(219)]
        string LocalFileName { get; }

        [DispId(220)]
        int MaxFileSize { get; set; }

        [DispId(242)]
        int ShowMarks { get; set; }

        [DispId(243)]
        int ShowMenus { get; set; }

        [DispId(244)]
        int ShowState { get; set; }

        [DispId(245)]
        int ShowSides { get; set; }

        [DispId(260)]
        bool PrintStatus { get; }

        [DispId(261)]
        bool SaveStatus { get; }

        [DispId(263)]
        bool EditStatus { get; }

        [DispId(264)]
        bool CopyStatus { get; }

        [DispId(262)]
        int ShowSigns { get; set; }

        [DispId(265)]
        int SideWidth { get; set; }

        [DispId(267)]
        string FileType { get; set; }

        [DispId(268)]
        int isOpen { get; }

        [DispId(270)]
        int ShowTitle { get; set; }

        [DispId(271)]
        int SideColor { get; set; }

        [DispId(277)]
        string ContentText { get; }

        [DispId(278)]
        int PrnScreen { get; set; }

        [DispId(283)]
        string Language { get; set; }

        [DispId(284)]
        string VersionEx { get; }

        [DispId(285)]
        string Version { get; }

        [DispId(286)]
        int HaveSignature { get; }

        [DispId(287)]
        int EvevtTeam { get; set; }

        [DispId(289)]
        int CursorState { get; set; }

        [DispId(294)]
        string CopyRight { set; }

        [DispId(295)]
        System.Object Binary { get; set; }

        [DispId(299)]
        string ExtParam1 { get; set; }

        [DispId(300)]
        string ExtParam2 { get; set; }

        [DispId(301)]
        string ThirdTime { get; set; }

        [DispId(302)]
        string SignatureFileName { get; set; }

        [DispId(309)]
        int FullScreen { get; set; }

        [DispId(319)]
        int EnableHandWriter { get; set; }

        [DispId(329)]
        int ShowSchedule { get; set; }

        [DispId(330)]
        string AllowSignName { get; set; }

        [DispId(334)]
        int ShowPostil { get; set; }

        [DispId(336)]
        int AllowMoveAnnot { get; set; }

        [DispId(339)]
        bool EnableUpdating { get; set; }

        [DispId(345)]
        int DocumentModified { get; }

        [DispId(346)]
        int TextCommentRight { get; set; }

        [DispId(348)]
        int ShowPostilList { get; set; }

        [DispId(351)]
        string LocalPrinterNameList { get; }

        [DispId(352)]
        string LocalPrinterDriverList { get; }

        [DispId(355)]
        int SignatureOutputFlags { get; set; }

        [DispId(360)]
        string UserID { get; set; }

        [DispId(361)]
        int SignatureMode { get; set; }

        [DispId(363)]
        int ShowDigitalSignature { get; set; }

        [DispId(367)]
        int RevisionCount { get; }

        [DispId(372)]
        bool ImageTextEnabled { get; set; }

        [DispId(379)]
        string AppCode { get; set; }

        [DispId(380)]
        int IsPrintControl { get; set; }

        [DispId(381)]
        int ShowToolBarHint { get; set; }

        [DispId(383)]
        int ImageAnnotDelRight { get; set; }

        [DispId(384)]
        int ImageAnnotMoveRight { get; set; }

        [DispId(387)]
        int SignatureFrom { get; set; }

        [DispId(388)]
        string UserRole { get; set; }

        [DispId(391)]
        int IsShowInputBox { get; set; }

        [DispId(393)]
        string PrintConfig { get; set; }

        [DispId(394)]
        int WaterMarkVisible { get; set; }

        [DispId(401)]
        int DBSignType { get; set; }

        [DispId(404)]
        string ServerURL { get; set; }

        [DispId(407)]
        string CUSTOMPARAMS { get; set; }

        [DispId(425)]
        int IsLocalPrint { get; set; }

        [DispId(437)]
        string AnnotCoordinate { get; }

        [DispId(438)]
        string TSServerUrl { get; set; }

        [DispId(439)]
        string TSUser { set; }

        [DispId(440)]
        string TSPwd { set; }

        [DispId(441)]
        string SignSerial { get; }

        [DispId(442)]
        bool SignSerialEnabled { get; set; }

        int GetPageHeight(int nPageIndex);

        int GetPageWidth(int nPageIndex);

        int VerifySignatureState(int nSignatureIndex);

        int FileExists(string file_path);

        int InitTimeStampParameter(string strURL, string strUserName, string strPassword);

        bool AddWaterMark(int page, string @string, int left, int bottom, int fontSize, int fontColor, int textmode, int alpha, int rotate);

        int SetDelParam(int nDelParam);

        int InitAuthorName(string userName);

        int ShowBookmark(bool bShow);

        bool InitPrint(bool bEnablePrint);

        int PrintFile();

        int EnalbeSplitPrintFile(int nPages);

        bool AddSignatureFromNormalType(int nPageIndex, int x, int y, int nSignatureIndex, string password);

        bool AddSignatureFromSearchType(string strFindText, int nSignatureIndex, string strUSBKeyPassword);

        bool OpenFileAndHideAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord);

        int AddGenerateCode(string numStr, int nPageIndex, int left, int bottom, int picHeight, int picWidth, int alpha, int rotate);

        int AddQRCodeEx(string numStr, string searchstring, int picWidth, int picHeight);

        bool OpenFileAndHighlightAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord);

        int EnableDeleteSign(bool bEnable);

        string GetRealSignature(string strParam);

        bool USBKeyReady();

        int SetUI(int value);

        bool ShowToolBarButton(int nIndex, bool bEnable);

        bool AddSignatureFromMouseType(int nPageStart, int nPageEnd, int nSignatureIndex, int x, int y, string strUSBKeyPassword);

        int ShowSealDlgEX(int mode);

        int GoToBookMarkByBookMarkName(string strBookMarkName);

        int GetCurPageNo();

        string GetCustomEntry(string strKey);

        int MakeDocOWP(string oWP);

        int CommentWindow(int allOpen);

        int CreateBarCodeImage(string barCode, int startPage, int endPage, int mode, string pos, int nType);

        int FileSize();

        int SeriesSignatureExt(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area, double zoomPercent, double rDegree);

        int SaveLocalFileNoSignature(string fileName);

        int InsertImageExt(int pageNo, float x, float y, float width, float height, string image, bool tback, float dTran, float rotate);

        string GetTextPositionAll(string strText, string strFileName);

        int CreateSignatureByString(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor, int mode);

        void ClearImageSignSerial();

        void AddImageSignSerial(int fontSize, int fontColor, string fontName, string signSerial);

        int DrawRectExt(int pageNo, float x1, float y1, float x2, float y2, int ishighlight);

        bool OpenFile(string filePath, string password);

        int CloseFile();

        int SaveAs(string strFileName);

        string GetSDKVersion();

        string GetFilePath();

        int GetPageCounts();

        int ShowFullScreen(short nMode);

        int GoToPage(int page_index);

        int GetCurrentSignatureCount();

        int GoToPrevPage();

        int ShowSignatureSeal(bool value);

        int ZoomLevel(int value);

        int SetUserPassWord(string password);

        int InsertImageByCursorExt(string image, int isURL, int isTrans, int actWidth, int actHeight);

        string GetDocumentID();

        int SetPublicInfo(int type, string value);

        string GetPublicInfo(int type);

        string GetTextPosition(int pageNo, string text, bool @case, int pType);

        string GetAnnotTextFile();

        int DeletePagesExt(int start, int trail);

        string GetAnnotString();

        int AddCommentExt(int pageNo, float x, float y, string text, string cTime, string mTime, string uName, string uId, string tId);

        int StartRect();

        string GetRectInfo();

        int InsertImageByString(int pageNo, float x, float y, string cTime, string mTime, string uName, string uId, string strPic, float width, float height, string pId);

        int SetPostilPenColor();

        int SetPostilPenWidth(int pWidth);

        bool CancelPostil();

        int DrawRect(int pageNo, float x1, float y1, float x2, float y2);

        string GetFieldNames();

        string GetBookMarks();

        int GoToAnnot(string strID);

        string GetCPUID();

        string GetHarDiskID();

        int InsertImageByPositionExt(string strLocationInfo, int mode, int nStartPage, int nEndPage, float width, float height, string strImagePath, int isURL, float tranPre);

        int CreateSignatureByImageExt(string imageFile, string signPass, bool bProtected, int nStartPageNo, int nEndPageNo, int mode, string position, float tranPre);

        int CreateQRCodeSignature(string qRCodeString, int bShowDlg, string sigPass, int lStartPage, int lEndPage, int mode, string position, string area);

        int InsertMoveText(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor);

        int CreateSignatureByImage(string imageFile, string signPass, bool bProtected, int nStartPage, int nEndPage, int mode, string position);

        int InsertMoveTextExt(string strInput, int nPage, int mode, string pos, int posType, string fName, int fSize, int rColor, int gColor, int bColor);

        int GoToTextComment(string textID);

        int FastSignatureByImage(string imageFile, string signPass, bool bProtected);

        int GetSpecificSignCount(string pages, int signType);

        int CreateSignaturePages(int signIndex, string signPass, string pages, int mode, string position, string area);

        int GoToText(string text, int page, bool @case, bool upDown, bool selected);

        int IsPagesSigned(string pages, int signType);

        int OpenStream(ref object aStream);

        int SaveStream(out object aStream);

        int WebImageToPDF(string sImagePath, string sPdfPath);

        int WebPrintControl(string printerName, int maxPrintCopies, int printCopies, string printPage, int showDlg);

        int EnabledHideKeywords(int ch, bool value);

        void AppendHideKeywords(string keywords);

        string SaveSignDataToLocal();

        int LoadLocalSignData(string strSignData);

        int CreateBarcodeSignature(string barcodeString, int bShowDlg, string signPass, int lStartPage, int lEndPage, int mode, string position, string area);

        void AppendRevision(string revision);

        void ClearRevisions();

        string GetCurrentRevision(string customData);

        string GetRevisionCustomData(int index);

        bool SetCryptPassword(string pwd);

        void AddImageText(int x, int y, int fontSize, int fontColor, string fontName, string text);

        void ClearImageText();

        bool WebAddBookmark(string strValue);

        bool WebDelBookmark(string strValue);

        string WebGetFilePath();

        int CreateSignatureByName(string sealName, int startPageNo, int endPageNo, string password, int mode, string posText, string protectArea);

        int CreateRayCodeSignature(string signPass, int pageNo, int mode, string position, string area);

        string GetCoordinate();

        int SeriesSignature(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area);

        void ShowSearchDlg();

        void DeleteUserTools(string index);

        void DeleteUserMenus(string index);

        int AddComment(int pageNo, int x, int y, string text, string strAuthor);

        int FastSignature(int signIndex, string signPass, string area);

        int WebInsertImage(string value, int pageNo, int x, int y);

        int ImportFieldValueByXML(string sXML);

        int WebSetScrollBarPos(int xPos, int yPos);

        string WebGetKeySN();

        int InsertImageByPosition(string sName, int mode, int nStartPage, int nEndPage, float width, float height, string sImagePath, int isURL);

        int WebPrintEx(int copies, string printerName, string pageArea, bool showDlg);

        string GetTextPostilInfo();

        string CheckPdfHasSignature(string filePath);

        int SetSelectState(int state);

        int WebDoffSealToImage();

        int GrayDocument(string exParam);

        int ImportFieldValue(string fieldName, string fieldValue);

        string ExportFieldValue(string fieldName);

        int ImportImagePage(string fileName, int zoom, int isMapping);

        int ImportTemplate(string xML);

        int WebSaveAccessory();

        int GotoPreviousScreen();

        int GotoNextScreen();

        int GotoViewSignature(int index);

        void CancelSignature();

        int WebSaveLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3);

        int WebOpenLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3);

        string WebGetMAC();

        string WebGetIP();

        int HandWriter(int type);

        int InsertImage(int pageNo, float x, float y, float width, float height, string image);

        int InsertText(int pageNo, float x, float y, string text, int fontSize);

        int InsertImageByCursor(string image, int isURL);

        int LockScreen();

        int UnlockScreen();

        int SetCoordinate(string value);

        int LoadSignData();

        int GotoBookMark(string bookMark);

        int SetPublicParam(string name, string value, string headerValue);

        int SetSignatureParam(string name, string value, string headerValue);

        void AppendMenu(string index, string caption);

        void AppendTools(string index, string caption, int icon);

        void FullSize();

        void SmallSize();

        int MoveSignature(int index, string pass, int mode, string position);

        void FindFirst();

        void FindNext();

        void EnableUserTools(string index, int enabled);

        void EnableUserMenus(string index, int enabled);

        int ImportPages(string fileName, int start, int trail, int place);

        int DeletePages(int start, int trail);

        string SearchText(string text);

        int CreateSignature(int signIndex, string signPass, int pageNo, int mode, string position, string area);

        int ShowSignDlg(int type);

        int ShowCheckDlg();

        int ShowParamDlg();

        string SignatureNames();

        string SignatureItem(int index);

        int SignatureCount();

        int CertificateSign(int index, string cardPin);

        int DeleteSignature(string password);

        string GetErrorString(int code);

        bool VerifyPin(string cardPin);

        int GetPageSize(int pageNo, int index);

        int GetKeyCount();

        bool WateMark(int startPage, int endPage, string text, int nstrok, int fontSize, int rotate, bool back, int x, int y);

        int EnablePages(string pages, int enable, string text);

        int ShedCryptoDocument(int isSaveAs);

        int SaveSignData();

        int WebOpenUrlFile(string sWebUrl);

        int WebDownLoadFile(string sWebUrl, string sFileName);

        int GotoFirstPage();

        int GotoLastPage();

        int GotoPreviousPage();

        int GotoNextPage();

        int WebOpen();

        int WebSave();

        int WebClose();

        int WebSaveLocal();

        int WebOpenLocal();

        string WebSaveLocalDialog();

        string WebOpenLocalDialog();

        int WebSaveLocalFile(string sFileName);

        int WebOpenLocalFile(string sFileName);

        int WebSetMsgByName(string sFieldName, string sFieldValue);

        string WebGetMsgByName(string sFieldName);

        int WebClearMessage();

        int WebSendMessage();

        int WebPrint(int copies, string printName, int fromPage, int toPage, bool showDlg);

        int EnableTools(string sTools, int bEnable);

        void AboutBox();
    }

    // The reader's event interface: the events that IPDFReaderEvents_SinkHelper forwards. Its IID and
    // DispIds are not in the code and are left off.
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPDFReaderEvents
    {
        void OnCreate();

        void OnDestroy();

        void OnStatus(string A_1);

        void AfterOpenFile();

        void AfterCloseFile();

        void AfterSignPDF(int A_1);

        void AfterDelSignature(int A_1);

        void OnModSignature(int A_1, bool A_2);

        void OnMenuClick(int A_1, string A_2);

        void OnToolsClick(int A_1, string A_2);

        void OnPageNoChange(int A_1);

        void OnKeyPress(int A_1, int A_2);

        void OnSnapShot();

        void OnWebOpenAfter();

        void OnWebSaveAfter();

        void AfterUpdateCommentInfo();

        void AfterDelComment();

        void OnViewChange();

        void OnPrintStart();

        void OnPrintCancel();

        void AfterControlReady();

        void AfterAddComment();
    }

    public delegate void IPDFReaderEvents_OnCreateEventHandler();

    public delegate void IPDFReaderEvents_OnDestroyEventHandler();

    public delegate void IPDFReaderEvents_OnStatusEventHandler(string A_1);

    public delegate void IPDFReaderEvents_AfterOpenFileEventHandler();

    public delegate void IPDFReaderEvents_AfterCloseFileEventHandler();

    public delegate void IPDFReaderEvents_AfterSignPDFEventHandler(int A_1);

    public delegate void IPDFReaderEvents_AfterDelSignatureEventHandler(int A_1);

    public delegate void IPDFReaderEvents_OnModSignatureEventHandler(int A_1, bool A_2);

    public delegate void IPDFReaderEvents_OnMenuClickEventHandler(int A_1, string A_2);

    public delegate void IPDFReaderEvents_OnToolsClickEventHandler(int A_1, string A_2);

    public delegate void IPDFReaderEvents_OnPageNoChangeEventHandler(int A_1);

    public delegate void IPDFReaderEvents_OnKeyPressEventHandler(int A_1, int A_2);

    public delegate void IPDFReaderEvents_OnSnapShotEventHandler();

    public delegate void IPDFReaderEvents_OnWebOpenAfterEventHandler();

    public delegate void IPDFReaderEvents_OnWebSaveAfterEventHandler();

    public delegate void IPDFReaderEvents_AfterUpdateCommentInfoEventHandler();

    public delegate void IPDFReaderEvents_AfterDelCommentEventHandler();

    public delegate void IPDFReaderEvents_OnViewChangeEventHandler();

    public delegate void IPDFReaderEvents_OnPrintStartEventHandler();

    public delegate void IPDFReaderEvents_OnPrintCancelEventHandler();

    public delegate void IPDFReaderEvents_AfterControlReadyEventHandler();

    public delegate void IPDFReaderEvents_AfterAddCommentEventHandler();
}
