/*
 * Tracks the document scans of one service order for display. The constructor builds one
 * DocTypeItem per scannable doc type, with counts of stored files, pending files (state 0) and
 * rendering files (state 1), and the model then keeps those counts current. SendImage uploads the
 * current Image under CurrentDocType and CurrentGroupToken and records it as a pending document.
 * CompleteScan tells the service that a group is finished and moves that type's active group to
 * rendering. Callers set CurrentDocType, CurrentGroupToken and Image before calling either method.
 * The private pending list backs every count and every group-token lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Valdevex.Eol.MobileWebService.Models;
using AlbeNia.Core.Helpers;
using AlbeNia.Services.Interfaces;
using AlbeNia.UI.Helpers;
using AlbeNia.UI.Interfaces;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    public class DocumentVM : RallaTiaViewModel
    {
        /// <summary>
        /// Copied once from the constructor input and then changed in place by the Mark methods and
        /// AddPendingDocument. Every count is recomputed from this list rather than adjusted step
        /// by step.
        /// </summary>
        private readonly List<ServiceOrderPendingDocument> _pendingDocuments;

        public int ServiceOrderUID { get; set; }
        public string CurrentDocType { get; set; }
        public Guid CurrentGroupToken { get; set; }
        public byte[] Image { get; set; }


        private ObservableCollectionEx<DocTypeItem> _docTypeView = new ObservableCollectionEx<DocTypeItem>();
        public ObservableCollectionEx<DocTypeItem> DocTypeListView
        {
            // A null field yields a fresh empty collection that is not stored, so the filtered
            // views below can still enumerate it.
            get { return _docTypeView ?? new ObservableCollectionEx<DocTypeItem>(); }
            set
            {
                if (value != _docTypeView)
                {
                    // The two filtered views are derived from this collection, so their change
                    // notifications are raised here as well.
                    _docTypeView = value; OnPropertyChanged(() => DocTypeListView);
                    OnPropertyChanged(() => RequiredDocTypeListView);
                    OnPropertyChanged(() => OptioanlDocTypeListView);
                }
            }
        }

        public IEnumerable<DocTypeItem> RequiredDocTypeListView
        {
            // Everything except "Other" and "INTERNAL USE ONLY". The comparison is exact and
            // case-sensitive, unlike the ignore-case matching used elsewhere;
            // OptioanlDocTypeListView is the exact complement.
            get { return DocTypeListView.Where(d => !(d.DocType == "Other" || d.DocType == "INTERNAL USE ONLY")); }
        }

        public IEnumerable<DocTypeItem> OptioanlDocTypeListView
        {
            get { return DocTypeListView.Where(d => (d.DocType == "Other" || d.DocType == "INTERNAL USE ONLY")); }
        }

        public DocumentVM(
            IRallaTiaService rallaTiaService,
            IMessageDialog messageDialog,
            IUserSettings userSettings,
            int serviceOrderUid,
            IEnumerable<ServiceOrderDocument> documentList,
            IEnumerable<ServiceOrderPendingDocument> pendingDocumentList,
            string[] scannableDocTypes
            )
            : base(rallaTiaService, messageDialog, userSettings)
        {
            // Null lists are treated as empty, so a type simply gets zero counts.
            var dl = documentList ?? new List<ServiceOrderDocument>();
            var pl = pendingDocumentList ?? new List<ServiceOrderPendingDocument>();
            _pendingDocuments = pl.ToList();

            var collection = new ObservableCollectionEx<DocTypeItem>();
            if (scannableDocTypes != null)
            {
                foreach (var docType in scannableDocTypes)
                {
                    // Counts match the doc type ignoring case. Example: for "Invoice", with stored
                    // docs "invoice" and "INVOICE" and pending docs in states 0, 1 and 3, the
                    // counts are FileCount 2, PendingFileCount 1 and RenderingFileCount 1. Stored
                    // documents whose type is absent from scannableDocTypes are not shown.
                    var item = new DocTypeItem
                    {
                        DocType = docType,
                        FileCount = dl.Count(d => String.Equals(d.DocType, docType,StringComparison.OrdinalIgnoreCase)),
                        PendingFileCount = _pendingDocuments.Count(p => p.ProcessStateCode == 0 && String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase)),
                        RenderingFileCount = _pendingDocuments.Count(p => p.ProcessStateCode == 1 && String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase))
                    };
                    collection.Add(item);
                }
            }
            // Assigned through the property so that the change notifications fire.
            DocTypeListView = collection;
            ServiceOrderUID = serviceOrderUid;
        }

        /// <summary>
        /// Only the oldest active group's token selects the documents, and the doc type is not
        /// checked again. Any state-0 document that carries that token is counted, whatever its
        /// type.
        /// </summary>
        public int GetPendingCount(string docType)
        {
            var pendingToken = GetPendingGroupToken(docType);
            if (!pendingToken.HasValue || _pendingDocuments == null)
                return 0;
            return _pendingDocuments.Count(p => p.ProcessStateCode == 0 
                && p.GroupToken != null && p.GroupToken == pendingToken);
        }
        /// <summary>
        /// Documents are ordered by DateCreated so that repeated calls settle on the same group
        /// until that group leaves state 0.
        /// </summary>
        public Guid? GetPendingGroupToken(string docType)
        {
            var activeDocs = _pendingDocuments.Where(p => p.ProcessStateCode == 0 && String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase)).OrderBy(p => p.DateCreated);
            // Takes the group token of the oldest active (state 0) document of this type that has
            // a token; returns null when the type has no active documents or none of them has one.
            return activeDocs.Any() ? activeDocs.FirstOrDefault(p => p.GroupToken != null)?.GroupToken : null;
        }

        /// <summary>
        /// Moves every document of this type that carries the active token to state 1, whatever its
        /// current state. Both counts are then recomputed, so that group leaves the pending count
        /// and joins the rendering count.
        /// </summary>
        public void MarkDocTypeRendering(string docType)
        {
            var token = GetPendingGroupToken(docType);
            if (!token.HasValue)
                return;
            var pendingDocs = _pendingDocuments
                .Where(p => String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase) && p.GroupToken != null && p.GroupToken == token).ToList();
            if (!pendingDocs.Any())
                return;
            foreach (var p in pendingDocs)
                p.ProcessStateCode = 1;

            // The item is changed in place, which is why notifications are raised for the list and
            // both views.
            var d = _docTypeView.FirstOrDefault(t => String.Equals(t.DocType, docType, StringComparison.OrdinalIgnoreCase));
            if (d != null)
            {
                d.PendingFileCount = _pendingDocuments.Count(p => p.ProcessStateCode == 0 && String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase));
                d.RenderingFileCount = _pendingDocuments.Count(p => p.ProcessStateCode == 1 && String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase));
                OnPropertyChanged(() => DocTypeListView);
                OnPropertyChanged(() => RequiredDocTypeListView);
                OnPropertyChanged(() => OptioanlDocTypeListView);
            }
        }

        /// <summary>
        /// State 3 falls outside both the pending and the rendering count, so the group drops from
        /// both. The next call to GetPendingGroupToken then returns the next-oldest active group,
        /// or null.
        /// </summary>
        public void MarkDocTypeStartOver(string docType)
        {
            var token = GetPendingGroupToken(docType);
            if (!token.HasValue)
                return;
            var pendingDocs = _pendingDocuments
                .Where(p => String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase) && p.GroupToken != null && p.GroupToken == token).ToList();
            if (!pendingDocs.Any())
                return;
            foreach (var p in pendingDocs)
                p.ProcessStateCode = 3;

            var d = _docTypeView.FirstOrDefault(t => String.Equals(t.DocType, docType, StringComparison.OrdinalIgnoreCase));
            if (d != null)
            {
                d.PendingFileCount = _pendingDocuments.Count(p => p.ProcessStateCode == 0 && String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase));
                d.RenderingFileCount = _pendingDocuments.Count(p => p.ProcessStateCode == 1 && String.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase));

                OnPropertyChanged(() => DocTypeListView);
                OnPropertyChanged(() => RequiredDocTypeListView);
                OnPropertyChanged(() => OptioanlDocTypeListView);
            }
        }

        /// <summary>
        /// The document is stored even when no item matches its type. Only PendingFileCount is
        /// refreshed, because a new document is assumed not to be rendering.
        /// </summary>
        public void AddPendingDocument(ServiceOrderPendingDocument pending)
        {
            _pendingDocuments.Add(pending);
            var d = _docTypeView.FirstOrDefault(t => String.Equals(t.DocType, pending.DocType, StringComparison.OrdinalIgnoreCase));

            if (d != null)
            {
                d.PendingFileCount = _pendingDocuments.Count(p => p.ProcessStateCode == 0 && String.Equals(p.DocType, pending.DocType, StringComparison.OrdinalIgnoreCase));
                OnPropertyChanged(() => DocTypeListView);
                OnPropertyChanged(() => RequiredDocTypeListView);
                OnPropertyChanged(() => OptioanlDocTypeListView);
             }
        }

        /// <summary>
        /// Returns true only when the service reports success. Failures and exceptions are shown as
        /// toasts and never thrown to the caller.
        /// </summary>
        public async Task<bool> SendImage()
        {
            IsBusy = true;

            try
            {
                var document = new ServiceOrderPendingDocument
                {
                    DocType = CurrentDocType,
                    ServiceOrderUid = ServiceOrderUID,
                    GroupToken = CurrentGroupToken,
                    CreatedByLogonUid = UserSettings.UserProfile.LogonUID,
                    DateCreated = DateTime.Now,
                    MimeType = "image/jpeg"
                };

                // On success, ResultDetails holds the stored file name, which is copied to the
                // document.
                var result = await RallaTiaService.SavePendingDocumentForServiceOrder(document, Image, UserSettings.UserProfile);
                if (result.IsSuccessful)
                {
                    document.FileName = result.ResultDetails;

                    // The document is added to the local list only after the server accepts it, so
                    // the counts reflect what was actually saved.
                    AddPendingDocument(document);
                    SendToast(Strings.DocumentSent);
                    return true;
                }
                else
                    SendToast(Strings.ErrorOcurred);

            }
            catch (Exception ex)
            {
                // An expired-token error is handled by CheckAuthenticationError. Any other
                // exception gets the generic error toast.
                if(!CheckAuthenticationError(ex))
                    SendToast(Strings.ErrorOcurred);
            }
            finally
            {
                // Runs on every path, including early returns, so the busy indicator always
                // clears.
                IsBusy = false;
            }
            return false;
        }

        /// <summary>
        /// Sends no image and no MimeType; the service is only told to close the group.
        /// </summary>
        public async Task<bool> CompleteScan()
        {
            IsBusy = true;

            try
            {
                var document = new ServiceOrderPendingDocument
                {
                    DocType = CurrentDocType,
                    ServiceOrderUid = ServiceOrderUID,
                    GroupToken = CurrentGroupToken,
                    CreatedByLogonUid = UserSettings.UserProfile.LogonUID,
                    DateCreated = DateTime.Now
                };

                var result = await RallaTiaService.CompleteServiceOrderDocumentScan(document, UserSettings.UserProfile);
                if (result.IsSuccessful)
                {
                    // Marks the oldest active group of CurrentDocType, which is found through
                    // GetPendingGroupToken rather than taken from CurrentGroupToken.
                    MarkDocTypeRendering(CurrentDocType);
                    SendToast(Strings.ScanCompleted);
                    return true;
                }
                else
                    SendToast(Strings.ErrorOcurred);

            }
            catch (Exception ex)
            {
                if (!CheckAuthenticationError(ex))
                    SendToast(Strings.ErrorOcurred);
            }
            finally
            {
                IsBusy = false;
            }
            return false;
        }

        /// <summary>
        /// Detects the expired session by a substring of the exception message. On a match it shows
        /// a message and replaces the main page with the app's starting page, then returns true so
        /// the caller skips the generic toast.
        /// </summary>
        private bool CheckAuthenticationError(Exception exception)
        {
            if (exception.Message.Contains("Authentication Token is invalid"))
            {
                SendMessage(Strings.AuthenticationTimeout);
                Application.Current.MainPage = ((AlbeNiaApp)Application.Current).GetStartingPage();
                return true;
            }

            return false;
        }

        /// <summary>
        /// When MessageDialog is null, the message is silently dropped; SendMessage behaves the
        /// same way.
        /// </summary>
        private void SendToast(string message)
        {
            if (MessageDialog != null)
                MessageDialog.SendToast(message);
        }

        private void SendMessage(string message)
        {
            if (MessageDialog != null)
                MessageDialog.SendMessage(message);
        }
    }
}
