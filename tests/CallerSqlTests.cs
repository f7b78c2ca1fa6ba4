using System.Data;
using System.Linq;
using BRARARIO.Common.GDataSoapCore.Base;
using SqlServerStandIn;
using Xunit;

namespace BRARARIO.Common.SITask.Tests
{
    /// <summary>
    /// Tasks queued through the caller's Sql object and transaction.
    /// </summary>
    public class CallerSqlTests : DatabaseTest
    {
        private readonly SITaskHelper _helper = new SITaskHelper();

        /// <summary>
        /// Returns the helper's result from before Commit or Rollback runs, so a test can set that
        /// result against what the table holds afterwards.
        /// </summary>
        private bool QueueTwoInTransaction(bool commit)
        {
            using (var connection = SqlServerStandInFactory.Instance.CreateConnection())
            {
                connection.ConnectionString = ConnectionString;
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    var result = _helper.AddNewListTask(new[] { Task(TaskType.InpApply_住院药品医嘱执行, "C1"), Task(TaskType.InpCancleApply_住院药品医嘱执行取消, "C2") },
                        new Sql(connection, transaction));
                    if (commit)
                        transaction.Commit();
                    else
                        transaction.Rollback();
                    return result;
                }
            }
        }

        [Fact]
        public void CommittedTransactionKeepsTheRows()
        {
            SetSiteParam("0000", Hl7Switch, "1");

            Assert.True(QueueTwoInTransaction(true));

            // ScanRows orders by ChartNo, so C1's code comes first and C2's second.
            Assert.Equal(new[] { "RGV^O15^RGV_O15[NWDrug]", "RGV^O15^RGV_O15[CADrug]" },
                ScanRows().Rows.Cast<DataRow>().Select(r => (string)r["TaskType"]));
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            SetSiteParam("0000", Hl7Switch, "1");

            Assert.True(QueueTwoInTransaction(false));

            // The helper still reported true, yet the rollback removed both rows, so they were
            // written inside the caller's transaction.
            Assert.Empty(ScanRows().Rows);
        }

        [Theory]
        [InlineData("0")]
        [InlineData(null)]
        public void SwitchNotOnWritesNothing(string value)
        {
            // With null the parameter row is never inserted, and with "0" it holds a value other
            // than "1"; in both cases the helper is expected to return true and write no row.
            if (value != null)
                SetSiteParam("0000", Hl7Switch, value);

            Assert.True(QueueTwoInTransaction(true));

            Assert.Empty(ScanRows().Rows);
        }

        [Fact]
        public void TypeWithoutPlanClassReturnsFalse()
        {
            SetSiteParam("0000", Hl7Switch, "1");
            using (var connection = SqlServerStandInFactory.Instance.CreateConnection())
            {
                connection.ConnectionString = ConnectionString;
                connection.Open();

                // A null transaction is passed, so the Sql command runs on the connection with
                // none.
                Assert.False(_helper.AddNewTask(Task(TaskType.RefundLaboratory_检验退费申请, "C1"), new Sql(connection, null)));
            }
        }
    }
}
