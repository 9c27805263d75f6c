/*
 * Holds one static, lazily created collection of DocTypeItem shared by all instances; the getter
 * never returns null, so assigning null yields a new empty collection on the next read.
 */
using AlbeNia.Core.Helpers;
using AlbeNia.Core.ViewModels;

namespace AlbeNia.UI.ViewModels
{
    public class DocTypeVM : BaseViewModel
    {
        private static ObservableCollectionEx<DocTypeItem> _documentTypeView;

        public static ObservableCollectionEx<DocTypeItem> DocTypeView
        {
            get { return _documentTypeView ??(_documentTypeView = new ObservableCollectionEx<DocTypeItem>()); }
            set
            {
                if (_documentTypeView == null)
                {
                    _documentTypeView = new ObservableCollectionEx<DocTypeItem>();
                }
               _documentTypeView = value;
            }
        }
    }
}
