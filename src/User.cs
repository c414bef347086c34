/*
 * Holds one user's fields for data binding: each property setter stores its value and then raises
 * PropertyChanged with that property's name, so bound views refresh. Setters raise the event even
 * when the new value equals the old one.
 */
namespace WpfApplication7
{
    using System;
    using System.ComponentModel;

    public class User : INotifyPropertyChanged
    {
        private int id;
        private string userName;
        private DateTime lastLoginDate;
        private bool active;
        private bool approved;

        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
                // The string has to match the property name exactly, or views bound to Id will not
                // refresh.
                this.OnPropertyChanged("Id");
            }
        }

        public string UserName
        {
            get
            {
                return this.userName;
            }
            set
            {
                this.userName = value;
                this.OnPropertyChanged("UserName");
            }
        }

        public DateTime LastLoginDate
        {
            get
            {
                return this.lastLoginDate;
            }
            set
            {
                this.lastLoginDate = value;
                this.OnPropertyChanged("LastLoginDate");
            }
        }

        public bool Active
        {
            get
            {
                return this.active;
            }
            set
            {
                this.active = value;
                this.OnPropertyChanged("Active");
            }
        }

        public bool Approved
        {
            get
            {
                return this.approved;
            }
            set
            {
                this.approved = value;
                this.OnPropertyChanged("Approved");
            }
        }
        
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied into a local once, so a subscriber removed between the null
            // check and the call cannot leave a null to invoke.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
