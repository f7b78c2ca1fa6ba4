/*
 * Carries one task's data as a data contract: chart and visit numbers, three other numbers and a
 * name, user and time, the TaskType, an untyped value and three reserve strings. Each property
 * only reads or writes its own backing field, and each carries DataMember, so all thirteen are
 * serialized.
 */
using System.Runtime.Serialization;

namespace BRARARIO.Common.SITask
{
	[DataContract]
	public class TaskModel
	{
		private string _chartNo;
		private string _visitNo;
		private string _otherNo1;
		private string _otherNo2;
		private string _otherNo3;
		private string _otherName;
		private string _taskUser;
		/// <summary>
		/// Time is held as text, so no date format or range is checked here.
		/// </summary>
		private string _taskTime;
		/// <summary>
		/// Left unset, this is 0, which is ExamApply_检查申请.
		/// </summary>
		private TaskType _taskType;
		/// <summary>
		/// As object, the serializer needs the runtime type of the stored value to be known to it.
		/// </summary>
		private object _myProperty;
		private string _reserve1;
		private string _reserve2;
		private string _reserve3;
		[DataMember]
		public string ChartNo
		{
			get { return this._chartNo; }
			set { this._chartNo = value; }
		}
		[DataMember]
		public string VisitNo
		{
			get { return this._visitNo; }
			set { this._visitNo = value; }
		}
		[DataMember]
		public string OtherNo1
		{
			get { return this._otherNo1; }
			set { this._otherNo1 = value; }
		}
		[DataMember]
		public string OtherNo2
		{
			get { return this._otherNo2; }
			set { this._otherNo2 = value; }
		}
		[DataMember]
		public string OtherNo3
		{
			get { return this._otherNo3; }
			set { this._otherNo3 = value; }
		}
		[DataMember]
		public string OtherName
		{
			get { return this._otherName; }
			set { this._otherName = value; }
		}
		[DataMember]
		public string TaskUser
		{
			get { return this._taskUser; }
			set { this._taskUser = value; }
		}
		[DataMember]
		public string TaskTime
		{
			get { return this._taskTime; }
			set { this._taskTime = value; }
		}
		[DataMember]
		public TaskType TaskType
		{
			get { return this._taskType; }
			set { this._taskType = value; }
		}
		[DataMember]
		public object MyProperty
		{
			get { return this._myProperty; }
			set { this._myProperty = value; }
		}
		[DataMember]
		public string Reserve1
		{
			get { return this._reserve1; }
			set { this._reserve1 = value; }
		}
		[DataMember]
		public string Reserve2
		{
			get { return this._reserve2; }
			set { this._reserve2 = value; }
		}
		[DataMember]
		public string Reserve3
		{
			get { return this._reserve3; }
			set { this._reserve3 = value; }
		}

	}
}
