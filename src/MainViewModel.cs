/*
 * Builds the data the main window binds to: the constructor fills an ObservableCollection with 100
 * User objects whose fields follow from each index, and Data exposes that collection.
 */
namespace WpfApplication7
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;

    public class MainViewModel
    {
        private ObservableCollection<User> data;

        public ObservableCollection<User> Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
        public MainViewModel()
        {
            this.GenerateData(100);
        }

        private void GenerateData(int count)
        {
            // For index p, Active is true for even p, Approved for multiples of 3, and
            // LastLoginDate is p days before now; p = 6 gives both flags true, six days back.
            this.data = new ObservableCollection<User>(Enumerable.Range(0, count).Select(p => 
                    new User
                        {
                            Id = p,
                            Active = p % 2 == 0,
                            Approved = p % 3 == 0,
                            LastLoginDate = DateTime.Now.AddDays(-p),
                            UserName = "User " + p
                        }
                ).ToList());
        }       
    }
}
