/*
 * Each setter here stores and raises PropertyChanged only when the value really differs, and names
 * the property through a lambda, so a property rename carries over to the notification.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace AlbeNia.Core.ViewModels
{
    /// <summary>
    /// Base of every view model: property change notification, Title, Icon and IsBusy.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        private string _title;
        private string _icon;
        private bool _isBusy;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title
        {
            get { return _title; }
            set { if (value != _title) { _title = value; OnPropertyChanged(() => Title); } }
        }

        public string Icon
        {
            get { return _icon; }
            set { if (value != _icon) { _icon = value; OnPropertyChanged(() => Icon); } }
        }

        public virtual bool IsBusy
        {
            get { return _isBusy; }
            set { if (value != _isBusy) { _isBusy = value; OnPropertyChanged(() => IsBusy); } }
        }

        /// <summary>
        /// The name is read from a member-access body such as () =&gt; Title; any other body sends
        /// a null name, which INotifyPropertyChanged listeners take to mean every property changed.
        /// </summary>
        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            var member = property.Body as MemberExpression;
            OnPropertyChanged(member != null ? member.Member.Name : null);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
