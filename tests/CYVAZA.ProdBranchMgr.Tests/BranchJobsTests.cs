/*
 * Runs each branch job synchronously through its work command and checks the outcome by listing
 * the branches afterwards, because the add, edit, delete, stop and start calls answer no rows of
 * their own. Run turns the callback into a return value, List fails the test if the listing itself
 * errors, and Listed picks one branch from that listing by number. The assertions rest on the
 * seeded data: 8888 enabled, 1003 stopped, and 1001 holding two normal products and one frozen
 * one.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CYVAZA.ProdBranchMgr.Sdk.Model;
using CYVAZA.ProdBranchMgr.Sdk.Request;
using HSUF.Wpf.Core.Threading;
using Xunit;

namespace CYVAZA.ProdBranchMgr.Tests
{
    /// <summary>
    /// Each job goes through _Context.CmdManager to the replacement server behind HsufContext, with its
    /// request built as the view models build it. The server is one static store, so the jobs share
    /// this class, which xunit runs one test at a time, and each test works on branches no other test
    /// changes.
    /// </summary>
    public class BranchJobsTests
    {
        private const int MenuId = 1;

        /// <summary>
        /// ExecuteSync is used so the callback has already stored the outcome when this returns.
        /// </summary>
        private static WorkResult<T> Run<TRequest, T>(IWorkCommand<TRequest, T> command, TRequest request)
        {
            WorkResult<T> result = null;
            command.ExecuteSync(request, wr => result = wr);
            return result;
        }

        private static ObservableCollection<F360012_Info> List()
        {
            var wr = Run(_Context.CmdManager.F360012_Command, new F360012_Request { MenuId = MenuId });
            // Fails here with the server's message when the listing errors, so the callers'
            // asserts never run on a missing Result.
            Assert.False(wr.IsError, wr.ErrorMessage);
            return wr.Result;
        }

        private static F360012_Info Listed(int branchNo)
        {
            // Gives null when no branch has the number, which the delete test relies on; it throws
            // if two rows share the number.
            return List().SingleOrDefault(b => b.BranchNo == branchNo);
        }

        /// <summary>
        /// Gives every field a value unlike the seeded rows, so the add test can tell that each
        /// listed field came from this request; the name ends with the branch number.
        /// </summary>
        private static F360009_Request AddRequest(int branchNo)
        {
            return new F360009_Request
            {
                BranchType = '7',
                BranchNo = branchNo,
                MenuId = MenuId,
                BranchName = "测试机构" + branchNo,
                Contact = "周一",
                Telephone = "13712345678",
                Address = "杭州市西湖区",
                EMail = "test@example.com",
                EnableStatus = '1',
                ActionIn = 1,
                UpBranchNo = 8888,
                AllowLoginNum = 5
            };
        }

        [Fact]
        public void List_ReturnsSeededBranchesWithStatusFlags()
        {
            var rows = List();

            // 1003 is seeded with status '0' and 8888 with '1', so the two flags are checked to
            // read opposite ways on each.
            var stopped = rows.Single(b => b.BranchNo == 1003);
            Assert.Equal('0', stopped.EnableStatus);
            Assert.True(stopped.IsStatusEnabled);
            Assert.False(stopped.StatusEnabled);
            var head = rows.Single(b => b.BranchNo == 8888);
            Assert.Equal("总部", head.BranchName);
            Assert.False(head.IsStatusEnabled);
            Assert.True(head.StatusEnabled);
        }

        [Fact]
        public void Add_IsListedAndAnExistingBranchNoIsRefused()
        {
            var wr = Run(_Context.CmdManager.F360009_Command, AddRequest(5001));
            Assert.False(wr.IsError, wr.ErrorMessage);

            var added = Listed(5001);
            Assert.Equal("测试机构5001", added.BranchName);
            Assert.Equal('7', added.BranchType);
            Assert.Equal("test@example.com", added.EMail);
            Assert.Equal(8888, added.UpBranchNo);
            Assert.Equal(5, added.PtAllowLoginNum);
            Assert.Equal('1', added.EnableStatus);

            // A second add with the same number must be refused, must name the number in its
            // message, and must leave exactly one row.
            var again = Run(_Context.CmdManager.F360009_Command, AddRequest(5001));
            Assert.True(again.IsError);
            Assert.Contains("5001", again.ErrorMessage);
            Assert.Single(List(), b => b.BranchNo == 5001);
        }

        [Fact]
        public void Edit_IsListedChangedAndAnUnknownBranchIsRefused()
        {
            var info = Listed(2001);
            // Copies the unchanged fields from the listed row so that only the name, telephone and
            // login count differ; EnableStatus is not given, and the check below confirms the edit
            // keeps the branch's status.
            var request = new F360010_Request
            {
                BranchType = info.BranchType,
                BranchNo = info.BranchNo,
                MenuId = MenuId,
                BranchName = "上海分公司（新）",
                Contact = info.Contact,
                Telephone = "13600000000",
                Address = info.Address,
                EMail = info.EMail,
                UpBranchNo = info.UpBranchNo,
                TreeLevel = info.TreeLevel,
                AllowLoginNum = 20
            };
            var wr = Run(_Context.CmdManager.F360010_Command, request);
            Assert.False(wr.IsError, wr.ErrorMessage);

            var edited = Listed(2001);
            Assert.Equal("上海分公司（新）", edited.BranchName);
            Assert.Equal("13600000000", edited.Telephone);
            Assert.Equal(20, edited.PtAllowLoginNum);
            Assert.Equal(info.EnableStatus, edited.EnableStatus);

            // 9999 is neither seeded nor added by any test, so the same request can only fail as
            // an unknown branch.
            request.BranchNo = 9999;
            Assert.True(Run(_Context.CmdManager.F360010_Command, request).IsError);
        }

        [Fact]
        public void Delete_RemovesTheBranchAndAnUnknownOneIsRefused()
        {
            // Adds its own branch 5003 so that deleting it touches no branch another test reads.
            Run(_Context.CmdManager.F360009_Command, AddRequest(5003));
            var request = new F360011_Request { MenuId = MenuId, BranchNo = 5003 };

            Assert.False(Run(_Context.CmdManager.F360011_Command, request).IsError);
            Assert.Null(Listed(5003));
            // Deleting the same number a second time must now be refused.
            Assert.True(Run(_Context.CmdManager.F360011_Command, request).IsError);
        }

        [Fact]
        public void Stop_CountsActiveProductsThenStopsTheBranch()
        {
            // 1001 has three seeded products, one frozen, so only the two normal ones are
            // expected, in their seeding order.
            var query = new F360516_Request { MenuId = MenuId, BranchNo = 1001, ActionIn = 3 };
            var products = Run(_Context.CmdManager.F360516_Command, query);
            Assert.False(products.IsError, products.ErrorMessage);
            Assert.Equal(new[] { "P1001A", "P1001B" }, products.Result.Select(p => p.ProdAccount));
            Assert.All(products.Result, p => Assert.True(p.IsEdtbtnEnabled));

            // The stop answers no rows, so its effect is read back from the listing.
            var stop = new F360034_Request { MenuId = MenuId, BranchNo = 1001, Remark = "停业整顿" };
            Assert.False(Run(_Context.CmdManager.F360034_Command, stop).IsError);

            Assert.Equal('0', Listed(1001).EnableStatus);
        }

        [Fact]
        public void Start_EnablesAStoppedBranchAgain()
        {
            // Stops 1002 first so the start below has a stopped branch to enable; the assert after
            // it checks that precondition.
            Run(_Context.CmdManager.F360034_Command, new F360034_Request { MenuId = MenuId, BranchNo = 1002, Remark = "暂停" });
            Assert.Equal('0', Listed(1002).EnableStatus);

            var start = new F360035_Request { MenuId = MenuId, BranchNo = 1002, EnableStatus = '1' };
            Assert.False(Run(_Context.CmdManager.F360035_Command, start).IsError);

            var started = Listed(1002);
            Assert.Equal('1', started.EnableStatus);
            Assert.True(started.StatusEnabled);
        }

        [Fact]
        public void MainTree_ReturnsEveryBranch()
        {
            // Must answer the same branches as the F360012 listing in the same order, since
            // Assert.Equal compares the two sequences element by element.
            var wr = Run(_Context.CmdManager.F360013_Command, new F360013_Request { MenuId = MenuId });

            Assert.False(wr.IsError, wr.ErrorMessage);
            Assert.Equal(List().Select(b => b.BranchNo), wr.Result.Select(b => b.BranchNo));
            Assert.Equal("产品机构三", wr.Result.Single(b => b.BranchNo == 1003).BranchName);
        }
    }
}
