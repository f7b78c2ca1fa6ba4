/*
 * Exercises SITaskHelper on its own HealthCare connection, with no Sql object. The tests cover
 * single and batch queuing, site parameter lookup and the cases where the helper is expected to
 * return false. No test here sets the HL7 site parameter, yet rows are still expected, unlike the
 * Sql path in CallerSqlTests.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace BRARARIO.Common.SITask.Tests
{
    /// <summary>
    /// Tasks queued on the library's own HealthCare connection, and site parameters.
    /// </summary>
    public class OwnConnectionTests : DatabaseTest
    {
        private readonly SITaskHelper _helper = new SITaskHelper();

        [Fact]
        public void AddNewTaskWritesOneRowWithTheMessageCode()
        {
            // Every text field is padded with spaces, so the asserts below check that ChartNo,
            // VisitNo, OtherName and TaskUser are stored trimmed.
            var model = new TaskModel { TaskType = TaskType.InpDrugGet_药品请领, ChartNo = " C001 ", VisitNo = " V9 ", OtherName = " 请领 ", TaskUser = " nurse01 " };

            Assert.True(_helper.AddNewTask(model));

            var row = Assert.Single(ScanRows().Rows.Cast<System.Data.DataRow>());
            Assert.Equal("C001", row["ChartNo"]);
            Assert.Equal("V9", row["VisitNo"]);
            Assert.Equal("请领", row["OtherName"]);
            Assert.Equal("OMS^O05[NW]", row["TaskType"]);
            // Microsoft.Data.Sqlite reads integer columns back as long, hence 1L.
            Assert.Equal(1L, row["TaskStatus"]);
            Assert.Equal("nurse01", row["UpdateUser"]);
            Assert.NotEqual(System.DBNull.Value, row["UpdateTime"]);
        }

        [Fact]
        public void GetSitePareGivesTheTrimmedValueOrEmpty()
        {
            SetSiteParam("0000", Hl7Switch, " 1 ");

            Assert.Equal("1", _helper.GetSitePare("0000", Hl7Switch));
            // A parameter with no row gives an empty string, not null.
            Assert.Equal("", _helper.GetSitePare("0000", "公用_未设置参数"));
        }

        [Fact]
        public void BatchWritesARowATaskWithDistinctIds()
        {
            Assert.True(_helper.AddNewListTask(new[] { Task(TaskType.ExamApply_检查申请, "C1"), Task(TaskType.ExamApply_检查申请, "C2") }));

            var rows = ScanRows().Rows.Cast<System.Data.DataRow>().ToList();
            Assert.Equal(new[] { "C1", "C2" }, rows.Select(r => (string)r["ChartNo"]));
            // Only distinctness is checked; the IDs themselves are not fixed.
            Assert.Equal(2, rows.Select(r => r["ID"]).Distinct().Count());
        }

        [Fact]
        public void TypeWithoutPlanClassReturnsFalseAndEarlierRowsStay()
        {
            // The second task is expected to fail, yet the first task's row stays, so on this path
            // the rows written before the failure are not undone.
            Assert.False(_helper.AddNewListTask(new[] { Task(TaskType.ExamApply_检查申请, "C1"), Task(TaskType.RefundExamApply_检查退费申请, "C2") }));

            Assert.Equal("C1", Assert.Single(ScanRows().Rows.Cast<System.Data.DataRow>())["ChartNo"]);
        }

        [Fact]
        public void TypeWithoutMessageCodeReturnsFalse()
        {
            Assert.False(_helper.AddNewTask(Task(TaskType.DeletePrescription_处方删除, "C1")));

            Assert.Empty(ScanRows().Rows);
        }

        [Fact]
        public void EmptyBatchReturnsTrueAndWritesNothing()
        {
            Assert.True(_helper.AddNewListTask(new List<TaskModel>()));

            Assert.Empty(ScanRows().Rows);
        }

        [Fact]
        public void TypesSharingAPlanClassTakeTheirOwnCode()
        {
            Assert.True(_helper.AddNewListTask(new[] { Task(TaskType.Prescription_处方新增申请, "C1"), Task(TaskType.Prescription_处方修改, "C2") }));

            // Each row carries its own task type's code, in ChartNo order.
            Assert.Equal(new[] { "OMP^O09^OMP_O09[NW~PH~IP]", "OMP^O09^OMP_O09[RP~PH~IP]" },
                ScanRows().Rows.Cast<System.Data.DataRow>().Select(r => (string)r["TaskType"]));
        }
    }
}
