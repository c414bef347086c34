/*
 * Checks that a new MainViewModel's Data holds 100 users built from their position p: Id p, name
 * "User " plus p, active when p is even, approved when p divides by three.
 */
namespace WpfApplication7.Tests
{
    using System;
    using Xunit;

    /// <summary>
    /// Job 1: the grid's data, 100 generated users.
    /// </summary>
    public class MainViewModelTests
    {
        [Fact]
        public void DataHoldsOneHundredUsersMadeByTheRule()
        {
            var data = new MainViewModel().Data;

            Assert.Equal(100, data.Count);
            // Position 6 is both even and a multiple of three; 99 is the last.
            foreach (int p in new[] { 0, 1, 2, 3, 6, 99 })
            {
                User user = data[p];
                Assert.Equal(p, user.Id);
                Assert.Equal("User " + p, user.UserName);
                Assert.Equal(p % 2 == 0, user.Active);
                Assert.Equal(p % 3 == 0, user.Approved);
                // Last login should be p days before now; the one-minute margin covers time
                // passing since the data was built.
                Assert.InRange(DateTime.Now - user.LastLoginDate, TimeSpan.FromDays(p), TimeSpan.FromDays(p) + TimeSpan.FromMinutes(1));
            }
        }
    }
}
