using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace BRARARIO.Common.SITask
{
	/// <summary>
	/// Marked both Serializable and DataContract, so it works with binary serialization and with
	/// WCF contracts. Every member carries EnumMember, and a value without it would fail to
	/// serialize over the data contract.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum TaskType
	{
		/// <summary>
		/// 检查申请
		/// </summary>
		[Description("检查申请")]
		[EnumMember]
		ExamApply_检查申请=0,
		/// <summary>
		/// 取消检查申请
		/// </summary>
		[Description("取消检查申请")]
		[EnumMember]
		CancleExamApply_取消检查申请=1,
		/// <summary>
		/// 申请检查退费
		/// </summary>
		[Description("检查退费申请")]
		[EnumMember]
		RefundExamApply_检查退费申请=2,
		/// <summary>
		/// 门诊转住院
		/// </summary>
		[Description("门诊转入院信息")]
		[EnumMember]
		OutToInPatient_门诊转入院信息=3,
		/// <summary>
		/// 修改主治医生
		/// </summary>
		[Description("修改主治医生")]
		[EnumMember]
		MainDrExc_修改主治医生=4,
		/// <summary>
		/// 预出院
		/// </summary>
		[Description("预出院")]
		[EnumMember]
		PreHospitalDischarge_预出院=5,
		/// <summary>
		/// 检验申请
		/// </summary>
		[Description("检验申请")]
		[EnumMember]
		Laboratory_检验申请=6,
		/// <summary>
		/// 取消检验申请
		/// </summary>
		[Description("取消检验申请")]
		[EnumMember]
		CancleLaboratory_取消检验申请=7,
		/// <summary>
		/// 采集样本确认
		/// </summary>
		[Description("标本采集确认")]
		[EnumMember]
		CaiJiQueRen_标本采集确认=8,
		/// <summary>
		/// 申请检验退费
		/// </summary>
		[Description("检验退费申请")]
		[EnumMember]
		RefundLaboratory_检验退费申请=9,
		/// <summary>
		/// 标本送检
		/// </summary>
		[Description("标本送检")]
		[EnumMember]
		SendSampleForCheck_标本送检=10,
		/// <summary>
		/// 治疗新增申请
		/// </summary>
		[Description("治疗新增申请")]
		[EnumMember]
		Treatment_治疗新增申请=11,
		/// <summary>
		/// 删除治疗
		/// </summary>
		[Description("删除治疗")]
		[EnumMember]
		DeleteTreatment_删除治疗=12,
		/// <summary>
		/// 申请治疗退费
		/// </summary>
		[Description("治疗退费申请")]
		[EnumMember]
		RefundTreatement_治疗退费申请=13,
		/// <summary>
		/// 处方新增
		/// </summary>
		[Description("处方新增申请")]
		[EnumMember]
		Prescription_处方新增申请=14,
		/// <summary>
		/// 处方修改
		/// </summary>
		[Description("处方修改")]
		[EnumMember]
		Prescription_处方修改=15,
		/// <summary>
		/// 处方删除
		/// </summary>
		[Description("处方删除")]
		[EnumMember]
		DeletePrescription_处方删除=16,
		/// <summary>
		/// 申请处方退药
		/// </summary>
		[Description("处方退药申请")]
		[EnumMember]
		PrescriptionDrugWithdrawal_处方退药申请=17,
		/// <summary>
		/// 药品副作用更新
		/// </summary>
		[Description("更新患者副作用")]
		[EnumMember]
		SideEffectofpatients_更新患者副作用=18,
		/// <summary>
		/// 更新病人信息
		/// </summary>
		[Description("更新患者信息")]
		[EnumMember]
		UpdatePatientInformation_更新患者信息=19,
		/// <summary>
		/// 急诊检伤
		/// </summary>
		[Description("急诊检伤")]
		[EnumMember]
		NewEmgNs_急诊检伤=20,
		/// <summary>
		/// 住院药品核对
		/// </summary>
		[Description("住院药品核对")]
		[EnumMember]
		InpPrescription_住院药品核对 = 21,
		/// <summary>
		/// 住院药品取消核对
		/// </summary>
		[Description("住院药品取消核对")]
		[EnumMember]
		InpDeletePrescription_住院药品核对取消 = 22,
		/// <summary>
		/// 住院药品医嘱执行
		/// </summary>
		[Description("住院药品医嘱执行")]
		[EnumMember]
		InpApply_住院药品医嘱执行 = 23,
		/// <summary>
		/// 住院药品医嘱执行取消
		/// </summary>
		[Description("住院药品医嘱执行取消")]
		[EnumMember]
		InpCancleApply_住院药品医嘱执行取消 = 24,
		/// <summary>
		/// 住院药品医嘱执行退药申请
		/// </summary>
		[Description("住院药品医嘱执行退药申请")]
		[EnumMember]
		InpRefundApply_住院药品医嘱执行退药申请 = 25,
		/// <summary>
		/// 住院治疗核对
		/// </summary>
		[Description("住院治疗核对")]
		[EnumMember]
		InpTreatement_住院治疗核对 = 26,
		/// <summary>
		/// 住院治疗核对取消
		/// </summary>
		[Description("住院治疗核对取消")]
		[EnumMember]
		InpDeleteTreatement_住院治疗核对取消 = 27,
		/// <summary>
		/// 住院床位转移
		/// </summary>
		[Description("患者位置转移")]
		[EnumMember]
		InpBedExec_患者位置转移 = 28,
		/// <summary>
		/// 住院治疗医嘱执行
		/// </summary>
		[Description("住院治疗医嘱执行")]
		[EnumMember]
		InpTreatmentApply_住院治疗医嘱执行 = 29,
		/// <summary>
		/// 住院治疗医嘱执行取消
		/// </summary>
		[Description("住院治疗医嘱执行取消")]
		[EnumMember]
		InpTreatmentCancleApply_住院治疗医嘱执行取消 = 30,
		/// <summary>
		/// 药品请领
		/// </summary>
		[Description("药品请领")]
		[EnumMember]
		InpDrugGet_药品请领 = 31,
		/// <summary>
		/// 撤销请领
		/// </summary>
		[Description("撤销请领")]
		[EnumMember]
		InpDrugCancleGet_撤销请领 = 32,
		/// <summary>
		/// 退药申请
		/// </summary>
		[Description("退药申请")]
		[EnumMember]
		InpDrugRefundGet_退药申请 = 33,
		/// <summary>
		/// 医嘱实际执行
		/// </summary>
		[Description("医嘱实际执行")]
		[EnumMember]
		InpOrderExec_医嘱实际执行 = 34,
		/// <summary>
		/// 住院药品副作用更新
		/// </summary>
		[Description("住院更新患者副作用")]
		[EnumMember]
		InpSideEffectofpatients_住院更新患者副作用 = 35,
		/// <summary>
		/// 住院费用新增
		/// </summary>
		[Description("费用录入")]
		[EnumMember]
		InpChargeAdd_费用录入 = 36,
		/// <summary>
		/// 住院费用退费
		/// </summary>
		[Description("费用退费")]
		[EnumMember]
		InpChargeDelete_费用退费 = 37,
		/// <summary>
		/// 取消预出院
		/// </summary>
		[Description("取消预出院")]
		[EnumMember]
		CanclePreHospitalDischarge_取消预出院 = 38,
		/// <summary>
		/// 患者入科
		/// </summary>
		[Description("患者入科")]
		[EnumMember]
		InpPatientEntry_患者入科 = 39,
		/// <summary>
		/// 手术预约
		/// </summary>
		[Description("手术预约")]
		[EnumMember]
		SurgicalAppointment_手术预约 = 40,
		/// <summary>
		/// 取消手术预约
		/// </summary>
		[Description("取消手术预约")]
		[EnumMember]
		CancleSurgicalAppointment_取消手术预约 = 41,
		/// <summary>
		/// 住院检验申请
		/// </summary>
		[Description("住院检验申请")]
		[EnumMember]
		InpLaboratory_住院检验申请 = 42,
		/// <summary>
		/// 住院取消检验申请
		/// </summary>
		[Description("住院取消检验申请")]
		[EnumMember]
		InpCancleLaboratory_住院取消检验申请 = 43,
		/// <summary>
		/// 住院检查申请
		/// </summary>
		[Description("住院检查申请")]
		[EnumMember]
		InpExamApply_住院检查申请 = 44,
		/// <summary>
		/// 住院取消检查申请
		/// </summary>
		[Description("住院取消检查申请")]
		[EnumMember]
		InpCancleExamApply_住院取消检查申请 = 45,
		/// <summary>
		/// 住院修改主治医生
		/// </summary>
		[Description("住院修改主治医生")]
		[EnumMember]
		InpMainDrExc_住院修改主治医生 = 46,
		/// <summary>
		/// 住院药品停止
		/// </summary>
		[Description("住院药品停止")]
		[EnumMember]
		StopInpPrescription_住院药品停止 = 47,
		/// <summary>
		/// 住院治疗停止
		/// </summary>
		[Description("住院治疗停止")]
		[EnumMember]
		StopInpTreatement_住院治疗停止 = 48,
		/// <summary>
		/// 医嘱取消实际执行
		/// </summary>
		[Description("医嘱取消实际执行")]
		[EnumMember]
		InpCancleOrderExec_医嘱取消实际执行 = 49,
		/// <summary>
		/// 住院更新病人信息
		/// </summary>
		[Description("更新患者信息")]
		[EnumMember]
		InpUpdatePatientInformation_住院更新患者信息 = 50,
		/// <summary>
		/// 病人档案信息
		/// </summary>
		[Description("病人档案信息")]
		[EnumMember]
		InpPatientInformation_病人档案信息 = 51,
		/// <summary>
		/// 强审
		/// </summary>
		[Description("强制审方通过")]
		[EnumMember]
		InpPrescriptionChecking_强制审方通过 = 52,
		/// <summary>
		/// 撤销退药
		/// </summary>
		[Description("撤销退药申请")]
		[EnumMember]
		InpDrugCancleRefundGet_撤销退药申请 = 53,
		/// <summary>
		/// 住院药品医嘱执行撤销退药申请
		/// </summary>
		[Description("住院药品医嘱执行撤销退药申请")]
		[EnumMember]
		InpCancleRefundApply_住院药品医嘱执行撤销退药申请 = 54,
        /// <summary>
        /// 包床包房申请
        /// </summary>
        [Description("包床包房")]
        [EnumMember]
        InpPackBedRoom_包床包房 = 55,
		/// <summary>
		/// 住院药品医嘱执行某一单个药品退药
		/// </summary>
		[Description("住院单个药品医嘱执行退药申请")]
		[EnumMember]
		InpSingleRefundApply_住院单个药品医嘱执行退药申请 = 56,
		/// <summary>
		/// 住院药品医嘱执行某一单个药品撤销退药申请
		/// </summary>
		[Description("住院单个药品医嘱执行撤销退药申请")]
		[EnumMember]
		InpSingleCancleRefundApply_住院单个药品医嘱执行撤销退药申请 = 57,
		/// <summary>
		/// 住院药品医嘱执行某一单个药品取消
		/// </summary>
		[Description("住院单个药品医嘱执行取消")]
		[EnumMember]
		InpSingleCancleApply_住院单个药品医嘱执行取消 = 58,

	}
}
