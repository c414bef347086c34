/*
 * Checks that setting each User property raises PropertyChanged named after that property, in the
 * order set, since the handler records every name it receives.
 */
namespace WpfApplication7.Tests
{
    using System;
    using System.Collections.Generic;
    using Xunit;

    /// <summary>
    /// Job 2: the grid's cells follow edits through PropertyChanged.
    /// </summary>
    public class UserTests
    {
        [Fact]
        public void EachSetterRaisesPropertyChangedWithItsOwnName()
        {
            var user = new User();
            var names = new List<string>();
            user.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            user.Id = 1;
            user.UserName = "User 1";
            user.LastLoginDate = DateTime.Now;
            user.Active = true;
            user.Approved = true;

            // Exact equality also fails on extra, missing or repeated notifications.
            Assert.Equal(new[] { "Id", "UserName", "LastLoginDate", "Active", "Approved" }, names);
        }
    }
}
