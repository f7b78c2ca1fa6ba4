/*
 * Holds the fixed table that turns each TaskType into the message code stored in HL7_Scan's
 * TaskType column. The codes follow the HL7 v2 message-type form, and a bracketed suffix tells
 * apart variants that share a trigger, such as ORM^O01^ORM_O01[NW] for an exam request and [CA]
 * for its cancellation. Each ABasePlan constructor reads the list through GetMsgTypeList.
 * DefaultPlan then takes the first entry whose TaskType matches, so a type missing here fails when
 * its task is bound.
 */
using System.Collections.Generic;

namespace BRARARIO.Common.SITask
{
    /// <summary>
    /// All of its members are static, so each caller reads the same single table.
    /// </summary>
    internal class StaticPlan
    {
        /// <summary>
        /// Returns the field itself rather than a copy, so every plan shares one list, and a change
        /// made through any returned reference would reach all of them.
        /// </summary>
        public static IList<MsgTypeAndCode> GetMsgTypeList()
        {
            // GetMsgTypeList adds nothing, so the initializer below is the list's whole content.
            return StrMsgList;
        }
        /// <summary>
        /// Order matters only when a TaskType appears more than once, because lookups take the
        /// earliest entry. InpRefundApply_住院药品医嘱执行退药申请 appears twice with the same code, and so
        /// does InpSingleCancleRefundApply, so either copy gives the same result.
        /// Prescription_处方新增申请 and Prescription_处方修改 are separate TaskTypes coded [NW~PH~IP] and
        /// [RP~PH~IP], yet both resolve to PrescriptionPlan, because PlanFactory keeps only the
        /// text before the underscore. A new task type needs an entry here and a class named from
        /// that prefix plus Plan.
        /// </summary>
        protected static IList<MsgTypeAndCode> StrMsgList = new List<MsgTypeAndCode>()
            {
                #region  门诊住院共用任务转换

                //任务类型  实体  HL7接口 或者传入自定义的字符串
                new MsgTypeAndCode(){MsgCode="ADT^A06^ADT_A06",TaskType=TaskType.OutToInPatient_门诊转入院信息},
                new MsgTypeAndCode(){MsgCode="ADT^A54^ADT_A54",TaskType=TaskType.MainDrExc_修改主治医生},
                new MsgTypeAndCode(){MsgCode="ADT^A60^ADT_A60",TaskType=TaskType.SideEffectofpatients_更新患者副作用},
                new MsgTypeAndCode(){MsgCode="ADT^A08^ADT_A01",TaskType=TaskType.UpdatePatientInformation_更新患者信息},
                new MsgTypeAndCode(){MsgCode="ADT^A08^ADT_A01[O/E]",TaskType=TaskType.NewEmgNs_急诊检伤},

                //患者位置转移
                new MsgTypeAndCode(){MsgCode="ADT^A02^ADT_A02",TaskType=TaskType.InpBedExec_患者位置转移},

                //门诊信息
                new MsgTypeAndCode(){MsgCode="ORM^O01^ORM_O01[NW]",TaskType=TaskType.ExamApply_检查申请},
                new MsgTypeAndCode(){MsgCode="ORM^O01^ORM_O01[CA]",TaskType=TaskType.CancleExamApply_取消检查申请},
                new MsgTypeAndCode(){MsgCode="OML^O21^OML_O21[NW]",TaskType=TaskType.Laboratory_检验申请},
                new MsgTypeAndCode(){MsgCode="OML^O21^OML_O21[CA]",TaskType=TaskType.CancleLaboratory_取消检验申请},

                new MsgTypeAndCode(){MsgCode="OML^O21^IPT[SC~SC]",TaskType=TaskType.CaiJiQueRen_标本采集确认},
                new MsgTypeAndCode(){MsgCode="OML^O21^OML_O21[SD]",TaskType=TaskType.SendSampleForCheck_标本送检},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[NW~TR~IP]",TaskType=TaskType.Treatment_治疗新增申请},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[OK~TR~HD]",TaskType=TaskType.DeleteTreatment_删除治疗},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[DCTreate]",TaskType=TaskType.StopInpTreatement_住院治疗停止},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[CA~TR~IP]",TaskType=TaskType.RefundTreatement_治疗退费申请},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[NW~PH~IP]",TaskType=TaskType.Prescription_处方新增申请},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[RP~PH~IP]",TaskType=TaskType.Prescription_处方修改},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[CA~PH~IP]",TaskType=TaskType.PrescriptionDrugWithdrawal_处方退药申请},

                //住院药品核对
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[NWDrug]",TaskType=TaskType.InpPrescription_住院药品核对},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[CADrug]",TaskType=TaskType.InpDeletePrescription_住院药品核对取消},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[DCDrug]",TaskType=TaskType.StopInpPrescription_住院药品停止},

                //住院治疗核对
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[NWTreate]",TaskType=TaskType.InpTreatement_住院治疗核对},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[CATreate]",TaskType=TaskType.InpDeleteTreatement_住院治疗核对取消},

                //RGV^O15住院医嘱执行
                new MsgTypeAndCode(){MsgCode="RGV^O15^RGV_O15[NWDrug]",TaskType=TaskType.InpApply_住院药品医嘱执行},
                new MsgTypeAndCode(){MsgCode="RGV^O15^RGV_O15[CADrug]",TaskType=TaskType.InpCancleApply_住院药品医嘱执行取消},
                new MsgTypeAndCode(){MsgCode="RGV^O15^RGV_O15[OCDrug]",TaskType=TaskType.InpRefundApply_住院药品医嘱执行退药申请},

                new MsgTypeAndCode(){MsgCode="RGV^O15^RGV_O15[NWTreatment]",TaskType=TaskType.InpTreatmentApply_住院治疗医嘱执行},
                new MsgTypeAndCode(){MsgCode="RGV^O15^RGV_O15[CATreatment]",TaskType=TaskType.InpTreatmentCancleApply_住院治疗医嘱执行取消},

                //药品请领
                new MsgTypeAndCode(){MsgCode="OMS^O05[NW]",TaskType=TaskType.InpDrugGet_药品请领},
                new MsgTypeAndCode(){MsgCode="OMS^O05[OC]",TaskType=TaskType.InpDrugCancleGet_撤销请领},
                new MsgTypeAndCode(){MsgCode="OMS^O05[CA]",TaskType=TaskType.InpDrugRefundGet_退药申请},

                //医嘱实际执行
                new MsgTypeAndCode(){MsgCode="RAS^O17",TaskType=TaskType.InpOrderExec_医嘱实际执行},
                //住院更新患者副作用
                new MsgTypeAndCode(){MsgCode="ADT^A60^ADT_A60[I]",TaskType=TaskType.InpSideEffectofpatients_住院更新患者副作用},

                //住院费用
                new MsgTypeAndCode(){MsgCode="DFT^P03[NW]",TaskType=TaskType.InpChargeAdd_费用录入},
                new MsgTypeAndCode(){MsgCode="DFT^P03[CA]",TaskType=TaskType.InpChargeDelete_费用退费},

                //预出院
                new MsgTypeAndCode(){MsgCode="ADT^A16^ADT_A16",TaskType=TaskType.PreHospitalDischarge_预出院},
                //取消预出院
                new MsgTypeAndCode(){MsgCode="ADT^A25^ADT_A21",TaskType=TaskType.CanclePreHospitalDischarge_取消预出院},
                //患者入科
                new MsgTypeAndCode(){MsgCode="ADT^A10[I]",TaskType=TaskType.InpPatientEntry_患者入科},
                //手术预约
                new MsgTypeAndCode(){MsgCode="SRM^S01",TaskType=TaskType.SurgicalAppointment_手术预约},
                //取消手术预约
                new MsgTypeAndCode(){MsgCode="SRM^S04",TaskType=TaskType.CancleSurgicalAppointment_取消手术预约},



                #endregion

                #region 住院任务转换
                new MsgTypeAndCode(){MsgCode="ORM^O01^IPT[NW]",TaskType=TaskType.InpExamApply_住院检查申请},
                new MsgTypeAndCode(){MsgCode="ORM^O01^IPT[CA]",TaskType=TaskType.InpCancleExamApply_住院取消检查申请},
                new MsgTypeAndCode(){MsgCode="OML^O21^IPT[NW]",TaskType=TaskType.InpLaboratory_住院检验申请},
                new MsgTypeAndCode(){MsgCode="OML^O21^IPT[CA]",TaskType=TaskType.InpCancleLaboratory_住院取消检验申请},
                new MsgTypeAndCode(){MsgCode="ADT^A54^ADT_A54[In]",TaskType=TaskType.InpMainDrExc_住院修改主治医生},
                new MsgTypeAndCode(){MsgCode="RAS^O17[CA]",TaskType=TaskType.InpCancleOrderExec_医嘱取消实际执行},
                new MsgTypeAndCode(){MsgCode="ADT^A08^ADT_A01[In]",TaskType=TaskType.InpUpdatePatientInformation_住院更新患者信息},
                new MsgTypeAndCode(){MsgCode="ADT^A31^ADT^A05",TaskType=TaskType.InpPatientInformation_病人档案信息},
                new MsgTypeAndCode(){MsgCode="OMP^O09^OMP_O09[PreCkDrug]", TaskType=TaskType.InpPrescriptionChecking_强制审方通过}, 
                new MsgTypeAndCode(){MsgCode="RGV^O15^RGV_O15[OCDrug]", TaskType=TaskType.InpRefundApply_住院药品医嘱执行退药申请},
                new MsgTypeAndCode(){MsgCode = "RGV^O15^RGV_O15[OCADrug]", TaskType = TaskType.InpCancleRefundApply_住院药品医嘱执行撤销退药申请},
                new MsgTypeAndCode(){MsgCode = "OMS^O05[OCA]", TaskType = TaskType.InpDrugCancleRefundGet_撤销退药申请},
                new MsgTypeAndCode(){MsgCode = "ADT^A20", TaskType = TaskType.InpPackBedRoom_包床包房},          
                new MsgTypeAndCode(){MsgCode="RGV^O15^RGV_O15[SOCDrug]",TaskType=TaskType.InpSingleRefundApply_住院单个药品医嘱执行退药申请},
                new MsgTypeAndCode(){MsgCode = "RGV^O15^RGV_O15[SOCADrug]", TaskType = TaskType.InpSingleCancleRefundApply_住院单个药品医嘱执行撤销退药申请},
                new MsgTypeAndCode(){MsgCode = "RGV^O15^RGV_O15[SOCADrug]", TaskType = TaskType.InpSingleCancleRefundApply_住院单个药品医嘱执行撤销退药申请},
                new MsgTypeAndCode(){MsgCode="RGV^O15^RGV_O15[SCADrug]",TaskType=TaskType.InpSingleCancleApply_住院单个药品医嘱执行取消},
                #endregion
            };
    }
}
