/*
 * Checks that MainViewModel.Data holds ten users whose name, flags and login date follow from the
 * id, and that each User setter raises PropertyChanged with its property's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WpfApplication16
{
    public class MainViewModelTests
    {
        [Fact]
        public void DataHoldsTheUsersTheGridShows()
        {
            var data = new MainViewModel().Data;

            // Sequence equality, so ids must be exactly 0 to 9 in that order.
            Assert.Equal(Enumerable.Range(0, 10), data.Select(user => user.Id));
            foreach (User user in data)
            {
                Assert.Equal("User " + user.Id, user.UserName);
                Assert.Equal(user.Id % 2 == 0, user.Active);
                Assert.Equal(user.Id % 3 == 0, user.Approved);
                // Only the date is compared; id 3 expects three days before today, at any time of
                // day.
                Assert.Equal(DateTime.Today.AddDays(-user.Id), user.LastLoginDate.Date);
            }
        }

        [Fact]
        public void UserRaisesPropertyChangedUnderEachPropertyName()
        {
            var user = new User();
            var raised = new List<string>();
            user.PropertyChanged += (sender, args) => raised.Add(args.PropertyName);

            user.Id = 1;
            user.UserName = "User 1";
            user.LastLoginDate = DateTime.Today;
            user.Active = true;
            user.Approved = true;

            // Names must arrive in the same order as the setters above.
            Assert.Equal(new[] { "Id", "UserName", "LastLoginDate", "Active", "Approved" }, raised);
        }
    }
}
