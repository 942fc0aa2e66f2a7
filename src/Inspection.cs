/*
 * Implements the trade-license inspection entity on top of InspectionBase. It adds workflow
 * operations that reload the record, change fields, save inside named transactions and then ask
 * the owning TradeLicense to advance its state. Most saving methods follow one pattern:
 * BeginTransaction with a name, do the work, then CommitTransaction on success or
 * RollBackTransaction on failure or exception, collecting Result objects with +=. Recording a
 * result branches on the InspectionResult's ResultAction: reinspect or partial results create a
 * follow-up inspection through AddReInspection and close or transfer open code violations, while
 * comply results close open violations. Configurable formulas run through
 * ServerApplication.InvokeSpecificEvent by handler key, and their boolean return gates scheduling,
 * detail creation and maximum fees.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.SystemFramework;
using Welririx.Core.Business;
using Welririx.SELTAVO.CoreComponents;
using Welririx.Resources;
using Welririx.Resources.Business;
using Welririx.SELTAVO.TradeLicense.Business;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// The Inspection Domain Entity
	/// </summary>
	[Serializable]
	public class Inspection : InspectionBase, IInspection
	{
		/// <summary>
		/// Transaction names used by Add, Update and Delete; each of those methods passes the same
		/// name to its begin, commit and rollback calls so they refer to one save point.
		/// </summary>
		private const string AddSavePoint = "A_1030_4748";		// Add Save Point
		private const string UpdateSavePoint = "U_1030_4748";	// Update Save Point
		private const string DeleteSavePoint = "D_1030_4748";		// Delete Save Point
	    /// <summary>
	    /// Component name handed to ServerApplication.NewComponent in AddInspectionDetails to
	    /// create each detail record.
	    /// </summary>
	    private const string InspectionDetailMoniker = "Welririx.SELTAVO.TradeLicense.InspectionDetail"; // Inspection Detail Component Moniker
		#region Property Declarations

		private bool m_OverrideInspectionDetailFlag;

		#endregion

		#region Welririx Generated Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Inspection"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public Inspection (SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="Inspection"/> class.
		/// </summary>
		public Inspection() : base()
		{
		}

        #region Custom Accessors

		/// <summary>
		/// Gets or sets the override inspection detail flag.
		/// </summary>
		/// <value>The override inspection detail flag.</value>
		public bool OverrideInspectionDetailFlag
		{
			get { return m_OverrideInspectionDetailFlag; }
			set { m_OverrideInspectionDetailFlag = value; }
		}

		#endregion

		#region Custom Methods

        /// <summary>
        /// Checks for unique instance of the unique attributes key combination (location, codeviolation).
        /// </summary>
        /// <param name="oCodeVio">The o code vio.</param>
        /// <returns></returns>
        public bool CheckForUniqueLocationAndCode(IInspectionCodeViolation oCodeVio)
        {
            // Starts true and turns false when any other violation of this inspection has the same
            // Location and the same code-violation Code. A differing InspectionCodeViolationKey
            // excludes the candidate itself, so re-checking a saved violation does not match
            // itself. Example: violations with keys 5 and 7 both at location A with code X;
            // checking key 5 finds key 7 and returns false. The loop does not stop at a match, and
            // an empty collection returns true.
            bool bResult = true;
            foreach (IInspectionCodeViolation o in InspectionCodeViolations)
            {
                if (o.Location == oCodeVio.Location &&
                    o.CodeViolation.Code == oCodeVio.CodeViolation.Code &&
                    o.InspectionCodeViolationKey != oCodeVio.InspectionCodeViolationKey)
                {
                    bResult = false;
                }
            }
            return bResult;
        }

        /// <summary>
		/// Add an Inspection Code Violation (By LifeCycle).
		/// </summary>
		public Result AddInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
		{
			Result oResult = Welririx.Core.Result.Success;
			// The record is reloaded before its key is copied onto the violation; the load's
			// Result is not checked.
			LoadByKey();

			// Links the violation to this inspection before Add so the new row carries this
			// inspection's key.
			oCodeVio.Inspection.InspectionKey = this.InspectionKey;
			
			try
			{
				// The violation's Add runs inside the "AddInspCV" transaction. ProcessNextState
				// runs only after the commit, so its failure is added to the result but does not
				// undo the saved violation.
				oResult = BeginTransaction("AddInspCV");
				if (oResult.IsSuccess)
				{
					oResult = oCodeVio.Add();
					if (oResult.IsSuccess)
					{
						oResult += CommitTransaction("AddInspCV");
						oResult += TradeLicense.ProcessNextState();
					}
					else
					{
						oResult += RollBackTransaction("AddInspCV");
					}
				}
				else
				{
					oResult += RollBackTransaction("AddInspCV");
				}
			}
			catch (Exception e)
			{
				// On an exception the rollback result replaces what was collected so far, then a
				// Critical result with the exception message is appended.
				oResult = RollBackTransaction("AddInspCV");
				oResult += new Result(4748997,ResultSeverity.Critical,"An error occurred during Add Inspection Code Violations. " + e.Message,e);
			}
			return oResult;
		}

		/// <summary>
		/// Update an Inspection Code Violation (By LifeCycle).
		/// </summary>
		public Result UpdateInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
		{
			// Same sequence as AddInspectionCodeViolation, but it calls Update on the violation
			// under the name "UpdateInspCV" and leaves the violation's Inspection link as the
			// caller set it.
			Result oResult = Welririx.Core.Result.Success;
			LoadByKey();

			try
			{
				oResult = BeginTransaction("UpdateInspCV");
				if (oResult.IsSuccess)
				{
					oResult = oCodeVio.Update();
					if (oResult.IsSuccess)
					{
						oResult += CommitTransaction("UpdateInspCV");
						oResult += TradeLicense.ProcessNextState();
					}
					else
					{
						oResult += RollBackTransaction("UpdateInspCV");
					}
				}
				else
				{
					oResult += RollBackTransaction("UpdateInspCV");
				}
			}
			catch (Exception e)
			{
				oResult = RollBackTransaction("UpdateInspCV");
				oResult += new Result(4748996,ResultSeverity.Critical,"An error occurred during Update Inspection Code Violations. " + e.Message,e);
			}
			return oResult;
		}

		public Result CheckScheduleCondition()
		{
			// The formula runs only when the schedule-condition handler key is above 1; otherwise
			// the method returns Success with no check.
			bool bResult = true;
			Result oResult = Welririx.Core.Result.Success;

			object oReturn = null;
			if(InspectionType.ScheduleConditionFormula.HandlerKey > 1)
			{
				// A fresh TradeLicense component is loaded by this inspection's license key and
				// passed to the formula together with this inspection.
				ITradeLicense oLicense = (ITradeLicense)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeLicense", null, this.UserInfo);
				if (oLicense != null)
				{
					oLicense.TradeLicenseKey = TradeLicense.TradeLicenseKey;
					oResult = oLicense.LoadByKey();
				}
				else
				{
					bResult = false;
					// A null component stops here with a Stop result, and the formula is skipped.
					oResult = new Result(4748004,ResultSeverity.Stop, "Application is an invalid record");
				}
			
				if(bResult && oResult.IsSuccess)
				{
					// Invoke the schedule condition formula, passing the license record and the inspection record as parameters
					oResult = ServerApplication.InvokeSpecificEvent(InspectionType.ScheduleConditionFormula.HandlerKey, this.UserInfo, out oReturn, oLicense, this);
					if(oResult.IsSuccess)
					{
						// Only a boolean false from the formula blocks scheduling, giving code
						// 4748992. Null, non-boolean or true returns keep the successful invoke
						// result. AddReInspection and the two-argument RecordInspectionResult test
						// for that exact code.
						if (oReturn != null && oReturn.GetType()==typeof(System.Boolean))
						{
							if(!(bool)oReturn)
							{
								oResult = new Result(4748992,ResultSeverity.Stop, InspectionType.Code + " cannot be scheduled.");
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Add the Call Date.
		/// </summary>
		/// <param name="dt">The Inspection Call Date Time.</param>
		/// <returns></returns>
		public Result SetCallDate(DateTime dt)
		{
			Result oResult = Welririx.Core.Result.Success;
			// The year-1 January 1 value serves as the blank date. Passing it clears CallDateTime
			// and leaves TakenBy as it was; any other date is stored with the current employee as
			// TakenBy.
			DateTime dtBlank = new DateTime(1,1,1);
			LoadByKey();

			if (dt.CompareTo(dtBlank) != 0)
			{
				CallDateTime = dt;
				TakenBy = UserInfo.Employee;
			}
			else
			{
				CallDateTime = dtBlank;
			}
			// Update runs its own transaction and recomputes IsAssigned and IsScheduled through
			// ValidateFlags.
			oResult = Update();
			return oResult;
		}

		/// <summary>
		/// Add the Scheduled Date and Employee that scheduled.
		/// </summary>
		/// <param name="dt">The Inspection Scheduled Date Time.</param>
		/// <returns></returns>
		public Result ScheduleInspection(DateTime dt)
		{
			Result oResult = Welririx.Core.Result.Success;
			DateTime dtBlank = new DateTime(1,1,1);
			LoadByKey();
			
			object oReturn = null;
			// The BeforeScheduleInspection agency event runs first. A failing result skips every
			// change and the After event, and that result is returned.
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"BeforeScheduleInspection",this.UserInfo,ref oReturn, this);
			if(oResult.IsSuccess)
			{
				// A blank date unschedules the inspection; any other date records the date, the
				// current employee and IsScheduled true.
				if (dt.CompareTo(dtBlank) != 0)
				{
					ScheduledBy = UserInfo.Employee;
					ScheduledDateTime = dt;
					IsScheduled = true;
				}
				else
				{
					IsScheduled = false;
					ScheduledDateTime = dtBlank;
				}

				try
				{
					// UpdateInternal and the license's last-activity update share one transaction,
					// so both are kept or neither is. Because UpdateInternal is used rather than
					// Update, ValidateFlags does not run, and IsScheduled keeps the value set
					// above.
					oResult = BeginTransaction("ScheduleInspection");
					if (oResult.IsSuccess)
					{
						oResult = UpdateInternal();
						if (oResult.IsSuccess)
						{
							oResult = this.TradeLicense.UpdateLastActivityForTradeLicense();
							if (oResult.IsSuccess)
							{
								oResult = CommitTransaction("ScheduleInspection");
							}
							else
							{
								oResult += RollBackTransaction("ScheduleInspection");
							}
						}
						else
						{
							oResult += RollBackTransaction("ScheduleInspection");
						}
					}
					else
					{
						oResult += RollBackTransaction("ScheduleInspection");
					}
				}
				catch (Exception e)
				{
					oResult = RollBackTransaction("ScheduleInspection");
					oResult += new Result(4748996,ResultSeverity.Critical,"An error occurred during schedule inspection. " + e.Message,e);
				}
			}
			if(oResult.IsSuccess)
			{
				// The After event fires only when the schedule change committed and nothing failed
				// before it.
				oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"AfterScheduleInspection",this.UserInfo,ref oReturn, this);
			}

			if (oResult.IsSuccess)
			{
				// ProcessNextState runs last, after the commit and the After event.
				oResult += TradeLicense.ProcessNextState();
			}
			return oResult;
		}

		/// <summary>
		/// Set the Time Preference.
		/// </summary>
		/// <param name="TimePref">The Time Preference Entity</param>
		/// <returns></returns>
		public Result SetTimePreference(ITimePreference TimePref)
		{
			Result oResult = Welririx.Core.Result.Success;
			// Same load, set and Update pattern as SetComments; the Result of LoadByKey is not
			// checked, and only Update's result is returned.
			LoadByKey();
			TimePreference = TimePref;
			
			oResult = Update();
			return oResult;
		}

		/// <summary>
		/// Add the comments.
		/// </summary>
		/// <param name="Comments">The Comments.</param>
		/// <returns></returns>
		public Result SetComments(string Comments)
		{
			Result oResult = Welririx.Core.Result.Success;
			LoadByKey();
			// The parameter has the same name as the property, so this.Comments is needed to reach
			// the property.
			this.Comments = Comments;

			oResult = Update();
			return oResult;
		}

		/// <summary>
		/// Assign an Inspector to an Inspection.
		/// </summary>
		/// <param name="IEmp">The inspector to assign.</param>
		/// <returns></returns>
		public Result AssignInspector(IEmployee IEmp)
		{
			Result oResult = Welririx.Core.Result.Success;
			LoadByKey();
			object oReturn = null;
			// Before and After agency events bracket the assignment as in ScheduleInspection. An
			// employee whose EmployeeID is empty or a single space counts as unassigned, so
			// passing one clears IsAssigned.
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"BeforeAssignInspector",this.UserInfo,ref oReturn, this);
			if(oResult.IsSuccess)
			{
				AssignedTo = IEmp;
				if (AssignedTo.EmployeeID.Length > 0 && AssignedTo.EmployeeID.CompareTo(" ") != 0)
				{
					IsAssigned = true;
				}
				else
				{
					IsAssigned = false;
				}
				
				// Update also runs ValidateFlags, which recomputes IsAssigned from the trimmed
				// EmployeeID.
				oResult = Update();
			}
			if(oResult.IsSuccess)
			{
				oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"AfterAssignInspector",this.UserInfo,ref oReturn, this);
			}
			return oResult;
		}

		/// <summary>
		/// Add a re-inspection based on the result of a completed inspection
		/// </summary>
		/// <param name="oTrade">The trade license record that the inspection is a part of.</param>
		/// <param name="oSrcInsp">The original inspection that has a reinspection type result.</param>
		/// <returns>Result object</returns>
		public Result AddReInspection(ITradeLicense oTrade, IInspection oSrcInsp)
		{
			// Defaults to copying open code violations to the new inspection.
			return AddReInspection(oTrade, oSrcInsp, true);
		}

		/// <summary>
		/// Add a re-inspection based on the result of a completed inspection
		/// </summary>
		/// <param name="oTrade">The trade license record that the inspection is apart of.</param>
		/// <param name="oSrcInsp">The original inspection that has a reinspection type result.</param>
		/// <param name="bTransferOpenCode">Transfer open violations to new inspection.</param>
		/// <returns>Result object</returns>
		public Result AddReInspection(ITradeLicense oTrade, IInspection oSrcInsp, bool bTransferOpenCode)
		{
			Result oResult = Welririx.Core.Result.Success;
			Result oResultPlus = Welririx.Core.Result.Success;
			// This instance is the new reinspection. Its fields are filled from the source
			// inspection and its license, and isUpdateSrcInspection marks that the previous
			// relevant inspection must be saved after this one is added.
			bool isUpdateSrcInspection = false;	// if successful add, update the source Inspection
			// When oTrade is null the load is skipped and oResult stays Success.
			if (null != oTrade) oResult = oTrade.LoadByKey();

			// Nothing is created unless the load succeeded, the source has a result code that is
			// neither empty nor a single space, and the source is still the relevant inspection;
			// otherwise the method returns the load result combined with Success.
			if (oResult.IsSuccess && 
				oSrcInsp.InspectionResult.Code.Length > 0 &&
				oSrcInsp.InspectionResult.Code.CompareTo(" ") != 0 && 
				oSrcInsp.IsRelevantInspection)
			{
				// A follow-up is created for a Reinspect action, or when the result checks for
				// partials and the source was marked partial.
				if (oSrcInsp.InspectionResult.ResultAction == TradeInspectionResultAction.Reinspect || 
                    (oSrcInsp.InspectionResult.CheckForPartial && oSrcInsp.IsPartial))   // reinspection result action or a partial
				{
					// This placeholder component is replaced by the out parameter of
					// GetRelevantInspection further down.
					IInspection oPrevReInsp = (IInspection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Inspection", null, this.UserInfo);
					// Type, license and location come from the source, so the reinspection covers
					// the same place and inspection type.
					this.InspectionType = oSrcInsp.InspectionType;
					this.TradeLicense = oSrcInsp.TradeLicense;
					this.Location = oSrcInsp.Location;

					// determine the employee assigned and the employee that took the call
					if (CallDateTime.Year > 1)
					{
						// TakenBy is set only when a call date is already on this new instance.
						TakenBy = UserInfo.Employee;
					}

                    // A preset schedule date is kept only if the schedule-condition formula allows
                    // it. Code 4748992 clears ScheduledBy, IsScheduled and the date, and that
                    // blocking result stays in oResultPlus, which is appended at the end so the
                    // caller sees why. Any other outcome marks the inspection scheduled by the
                    // current employee and becomes oResult.
                    if (ScheduledDateTime > DateTime.MinValue)
                    {
                        oResultPlus = CheckScheduleCondition();
                        if (oResultPlus.Code == 4748992)
                        {
                            this.ScheduledBy = null;
                            this.IsScheduled = false;
                            this.ScheduledDateTime = DateTime.MinValue;
                        }
                        else
                        {
                            this.ScheduledBy = UserInfo.Employee;
                            this.IsScheduled = true;
                            oResult = oResultPlus;
                        }
                    }
                    else
                    {
                        this.IsScheduled = false;
                    }
					IsComputerGenerated = false;
					IsGeneratedBasedOnResult = false;
					
					// The new inspection becomes the relevant one with sequence number 1. The
					// number is raised below if an earlier relevant inspection of the same
					// location and type exists.
					IsRelevantInspection = true;		// this is the relevant inspection
					InspectionTypeNumber = 1;			// set to one because this is a resultant inspection
					IsGeneratedBasedOnResult = true;	// Generated for certain results
					
					// Turn off the relevant inspection flag on the previous inspection
					TradeLicense.GetRelevantInspection(oSrcInsp.Location, oSrcInsp.InspectionType.InspectionTypeKey, out oPrevReInsp);
					// Example: if the current relevant inspection has InspectionTypeNumber 2, the
					// new one gets 3 and the old one is marked not relevant. That change is saved
					// only after this inspection has been added.
					if (oPrevReInsp != null && oPrevReInsp.InspectionKey > 1)
					{
						InspectionTypeNumber = (short)(oPrevReInsp.InspectionTypeNumber + 1);
						oPrevReInsp.IsRelevantInspection = false;
						isUpdateSrcInspection = true;
					}

					// Open violations, tested the same way as in GetOpenCodeViolationCount, are
					// copied into new violation components with code, violation date, location and
					// comments. The status and key of each copy are left at the new component's
					// defaults.
					if (oSrcInsp.GetOpenCodeViolationCount() > 0 && bTransferOpenCode == true)
					{
                        // this is set because the collection will have a size of - 1
                        this.ProcessCollectionsRecursively = true;

						// add open code violations from the original inspection to this insp
						foreach (IInspectionCodeViolation o in oSrcInsp.InspectionCodeViolations)
						{
							if (o.ViolationStatus == null || o.ViolationStatus.Code.CompareTo(" ") == 0)
							{
								IInspectionCodeViolation oNewInsp = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionCodeViolation", null, this.UserInfo);
                                if(oNewInsp != null)
                                {
                                    oNewInsp.CodeViolation = o.CodeViolation;
                                    oNewInsp.ViolationDateTime = o.ViolationDateTime;
                                    oNewInsp.Location = o.Location;
                                    oNewInsp.Comments = o.Comments;
                                    InspectionCodeViolations.Add(oNewInsp);
                                }
							}
						}
					}

					// Need to assign an inspector to inspection
					if (AssignedTo != null && AssignedTo.EmployeeID.Length > 0 && AssignedTo.EmployeeID.CompareTo(" ") != 0)
					{
						// An inspector already set with a non-blank ID is kept.
						IsAssigned = true;
					}
					else
					{
						IEmployee oNewEmp;
						// Otherwise the license picks an inspector for this inspection. A failure
						// or blank ID leaves it unassigned, and a failing result here is
						// overwritten by the AddWithDtls call that follows.
						oResult = TradeLicense.GetAssignedInspector(this, out oNewEmp);
						if (oResult.IsSuccess && oNewEmp != null && 
							oNewEmp.EmployeeID.Length > 0 && 
							oNewEmp.EmployeeID != " ")
						{
							AssignedTo = oNewEmp;
							IsAssigned = true;
						}
						else
						{
							IsAssigned = false;
						}
					}

					// Add saves this inspection and creates its inspection details in one
					// transaction.
					oResult = this.AddWithDtls();
					if (oResult.IsSuccess && oResult.IsSuccess)
					{
						// The previous relevant inspection is saved only after this one was added,
						// so a failed add leaves it marked relevant.
						if (isUpdateSrcInspection && oPrevReInsp != null)
						{
							oResult = oPrevReInsp.Update();
						}
					}
					// The fee check and license update run only when SameTripInspection's key is 1
					// or less.
					if ( oResult.IsSuccess &&
						this.SameTripInspection.InspectionKey <= 1)
					{
						oResult = CheckAddMaxInspectionFee(oTrade);
                        if(oResult.IsSuccess)
						{
						    // Set on the license and its Application before Update, after
						    // CheckAddMaxInspectionFee has loaded all license collections and
						    // possibly added a fee.
						    oTrade.ProcessCollectionsRecursively = true;
						    oTrade.Application.ProcessCollectionsRecursively = true;

                            oResult = oTrade.Update();
                        }
					}
				}
			}
			// oResultPlus carries the schedule-condition outcome, so a blocked schedule shows up
			// as a Stop result even though the reinspection itself was created.
			oResult += oResultPlus;
			return oResult;
		}

		private Result CheckAddMaxInspectionFee(ITradeLicense oTrade)
		{
			// Reloads the license and all its collections so the maximum-inspection formula gets
			// current data. When the formula returns boolean true and the maximum fee type key is
			// above 1, that fee is added to the license. If loading fails, the formula is skipped
			// and isMax stays false, so no fee is added.
			Result oResult = Welririx.Core.Result.Success;
			bool isMax = false;

			oResult = ((IComponent)oTrade).LoadByKey();
			if (oResult.IsSuccess)
			{
				oResult = oTrade.LoadAllLicenseCollections();
			}

			if(this.InspectionType.MaximumInspectionFormula.HandlerKey > 1)
			{
				if (oResult.IsSuccess)
				{
					object oMax;
					oResult = ServerApplication.InvokeSpecificEvent(InspectionType.MaximumInspectionFormula.HandlerKey, this.UserInfo, out oMax, oTrade);
					if(oResult.IsSuccess)
					{
						if (oMax != null && oMax.GetType()==typeof(System.Boolean))
						{
							isMax = (bool)oMax;
						}
					}
				}
				if (isMax && this.InspectionType.MaximumInspectionFee.FeeTypeKey > 1)
				{
					oResult = oTrade.AddFee(this.InspectionType.MaximumInspectionFee.FeeTypeKey);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Checks the children in database.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Welririx.Core.Result.Success;
			Result oResultChild = Welririx.Core.Result.Success;
			// Extends the base check by confirming that the inspection type exists for the
			// license's license type; the base result is kept and added to.
			oResult = base.CheckChildrenInDatabase();
			IInspectionType oItype = (IInspectionType) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionType", null, UserInfo);

			// Runs only when the type code is not a single space and the license has a license
			// type whose key is not 1.
			if (oItype != null && this.InspectionType.Code.CompareTo(" ") != 0 &&
				this.TradeLicense != null && this.TradeLicense.LicenseType != null &&
				this.TradeLicense.LicenseType.LicenseTypeKey != 1)
			{
				// The new component serves only to pass the null check. The inspection's own
				// InspectionType is then given the license type and checked, which changes that
				// shared type object.
				oItype = InspectionType;
				oItype.LicenseType = this.TradeLicense.LicenseType;
				oResultChild = oItype.CheckInDatabase();
			}
			// A failed type check adds both the child result and a Stop result saying the type
			// does not fit the application type.
			if (! oResultChild.IsSuccess)
			{
				oResult = oResult.Add(oResultChild);
				oResult = oResult.Add(new Result(4748999,ResultSeverity.Stop,"Inspection Type is not valid for the Application Type"));
			}
			else
				InspectionType = InspectionType;
			return oResult;
		}

		/// <summary>
		/// Determines whether [data validation].
		/// </summary>
		/// <returns></returns>
		public Result DataValidation()
		{
			Result oResult = Welririx.Core.Result.Success;

			// Dates equal to NullDefault.DateTimeDefault count as unset and skip the check.
			// Example: start 10:00 and completion 09:30 on the same day fails; equal times pass.
			if (this.CompletedDateTime != NullDefault.DateTimeDefault && this.StartDateTime != NullDefault.DateTimeDefault)
			{
				if (this.CompletedDateTime.CompareTo(this.StartDateTime) < 0)
				{
					oResult = oResult.Add(4748998,ResultSeverity.Stop,"Completed Date must be on or after Started Date");
				}
			}
			return oResult;
		}

		/// <summary>
		/// Gets the open code violation count.
		/// </summary>
		/// <returns></returns>
		public uint GetOpenCodeViolationCount()
		{
			// A violation counts as open when it has no status or its status code is exactly one
			// space; an empty-string code does not count.
			uint iRetVal = 0;
			foreach (IInspectionCodeViolation o in InspectionCodeViolations)
			{
				if (o.ViolationStatus == null || o.ViolationStatus.Code.CompareTo(" ") == 0)
				{
					iRetVal++;
				}
			}
			
			return iRetVal;
		}

		/// <summary>
		/// Closes all open code violations.
		/// </summary>
		/// <param name="sStatus">The STATUS.</param>
		/// <param name="dtStatusDtTm">The STATUSDT TM.</param>
		/// <returns></returns>
		public Result CloseAllOpenCodeViolations(string sStatus, DateTime dtStatusDtTm)
		{	
			Result oResult = Welririx.Core.Result.Success;
			// Gives each open violation the status code and date and saves it on its own. The
			// first failing Update stops the loop and its result is returned; earlier updates are
			// not undone here. With no open violations, the method returns Success and changes
			// nothing.
			if (GetOpenCodeViolationCount() > 0)
			{
				foreach (IInspectionCodeViolation o in InspectionCodeViolations)
				{
					if (o.ViolationStatus == null || o.ViolationStatus.Code.CompareTo(" ") == 0)
					{
						o.ViolationStatus.Code = sStatus;
						o.StatusDateTime = dtStatusDtTm;
						oResult = o.Update();
						if (oResult.HasFailed)
						{
							break;
						}
					}
				}
			}
			return oResult;
		}

        /// <summary>
		/// Record the result.  This handles the reinspection and code violation management.
		/// </summary>
		/// <param name="oInspection">Inspection.</param>
		/// <param name="oCodeViolation">Inspection Code Violation.</param>
		/// <param name="oReInspection">Re-Inspection.</param>
		/// <param name="bAutoResolve">Auto close the inspection. </param>
		/// <param name="bReInspection">Record for reinspection. </param>
		/// <returns></returns>
		public Result RecordInspectionResult(IInspection oInspection, IInspectionCodeViolation oCodeViolation, IInspection oReInspection, 
			bool bAutoResolve, bool bReInspection)
		{
			Result oResult = Welririx.Core.Result.Success;

            // Merges values entered on another inspection object into this one, then hands off to
            // one of the other overloads.
            this.ProcessCollectionsRecursively = true;

            // The source's violation objects themselves, not copies, join this inspection's
            // collection after their key is set to 1.
            foreach (IInspectionCodeViolation o in oInspection.InspectionCodeViolations)
            {
                // reset insp cdviol key...
                o.InspectionCodeViolationKey = 1;
                InspectionCodeViolations.Add(o);
            }

            // Only non-empty or positive source values overwrite this record, so blanks in the
            // source never clear stored data. Example: OdometerStart 0 in the source keeps the
            // current value. IsPartial can only be switched on here, never off.
            if (oInspection.InspectedBy.EmployeeID.Length > 0)
            {
                InspectedBy.EmployeeID = oInspection.InspectedBy.EmployeeID;
            }
            if (oInspection.StartDateTime > DateTime.MinValue)
            {
                StartDateTime = oInspection.StartDateTime;
            }
            if (oInspection.CompletedDateTime > DateTime.MinValue)
            {
                CompletedDateTime = oInspection.CompletedDateTime;
            }
            if (oInspection.InspectionResult.Code.Length > 0)
            {
                InspectionResult.Code = oInspection.InspectionResult.Code;
            }
            if (oInspection.ResultDateTime > DateTime.MinValue)
            {
                ResultDateTime = oInspection.ResultDateTime;
            }
            if (oInspection.InspectionHours > 0)
            {
                InspectionHours = oInspection.InspectionHours;
            }
            if (oInspection.OdometerStart > 0)
            {
                OdometerStart = oInspection.OdometerStart;
            }
            if (oInspection.OdometerStop > 0)
            {
                OdometerStop = oInspection.OdometerStop;
            }
            if (oInspection.SameTripInspection.InspectionKey > 1)
            {
                SameTripInspection.InspectionKey = oInspection.SameTripInspection.InspectionKey;
            }
            if (oInspection.IsPartial)
            {
                IsPartial = true;
            }

			// Either flag routes to the overload that takes a reinspection and a violation
			// template; otherwise the parameterless overload decides from the result action.
			if (bAutoResolve|| bReInspection)
			{
				oResult = RecordInspectionResult(oReInspection, oCodeViolation);
			}
			else
			{
				oResult = RecordInspectionResult();
			}

			return oResult;
		}
	
		/// <summary>
		/// Record the result.  This handles the reinspection and code violation management.
		/// </summary>
		/// <returns></returns>
		public Result RecordInspectionResult()
		{
			Result oResult = Welririx.Core.Result.Success;

			// Loads the result definition; if the load fails or finds no data, nothing else
			// happens and that result is returned.
			oResult = InspectionResult.LoadByKey();
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{								
				// Opens the outer "AutoRecordResult" transaction; the overload called below opens
				// its own named transaction inside it.
				oResult = BeginTransaction("AutoRecordResult");
			
				if (oResult.IsSuccess)
				{
					try
					{
						// Reinspect or partial: creates a new Inspection component and hands it to
						// the two-argument overload, which adds it as the reinspection.
						if (InspectionResult.ResultAction == TradeInspectionResultAction.Reinspect || 
                            (InspectionResult.CheckForPartial && IsPartial))   // reinspection result action or a partial
						{							 
							IInspectionCodeViolation oInspCodeViolation = null;
							// Inside this branch the action is Comply only for a partial result
							// with CheckForPartial set. In that case a violation template with the
							// auto-compliance status and the completion date is passed along.
							if (InspectionResult.ResultAction == TradeInspectionResultAction.Comply)
							{
								oInspCodeViolation = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionCodeViolation", null, this.UserInfo);
							}
							if (oInspCodeViolation != null)
							{
								oInspCodeViolation.ViolationStatus.Code = InspectionResult.AutoComplianceCodeViolationStatus.Code;
								oInspCodeViolation.StatusDateTime = CompletedDateTime;
							}
							// try the reinspection...
							IInspection oReInspection = (IInspection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Inspection", null, this.UserInfo);
							
							if (oReInspection != null)
							{
								oResult = RecordInspectionResult(oReInspection, oInspCodeViolation);
							}
						}
						else if (InspectionResult.ResultAction == TradeInspectionResultAction.Comply)
						{
							// Comply without a partial: no reinspection is passed, and the
							// template holding the auto-compliance status is what the two-argument
							// overload uses to close open violations.
							IInspectionCodeViolation oInspCodeViolation = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionCodeViolation", null, this.UserInfo);
							if (oInspCodeViolation != null)
							{
								oInspCodeViolation.ViolationStatus.Code = InspectionResult.AutoComplianceCodeViolationStatus.Code;
								oInspCodeViolation.StatusDateTime = CompletedDateTime;
								oResult = RecordInspectionResult(null, oInspCodeViolation);
							}
						}
						else
						{
							// Any other action: saves the record, closes open violations with the
							// auto-compliance status, recalculates at-cost fees, advances the
							// license state and stamps its last activity, all under the outer
							// transaction.
							oResult = Update();
							oResult += CloseAllOpenCodeViolations(InspectionResult.AutoComplianceCodeViolationStatus.Code,CompletedDateTime);

							if (oResult.IsSuccess)
							{
								oResult += CheckAddAtCostFees();

								if (oResult.IsSuccess)
								{
									oResult += TradeLicense.ProcessNextState();
								}
								if (oResult.IsSuccess)
								{
									oResult = this.TradeLicense.UpdateLastActivityForTradeLicense();
								}
							}
						}

						if (oResult.IsSuccess)
						{
							// The commit result is added to oResult. The rollback result is not
							// checked, so on failure oResult reflects only the work done before it.
							oResult += CommitTransaction("AutoRecordResult");
						}
						else
						{
							RollBackTransaction("AutoRecordResult");
						}
					}
					catch(Exception e)
					{
						// On an exception the rollback result is ignored, and only a result with
						// the exception message is returned.
						RollBackTransaction("AutoRecordResult");
						oResult = new Result(4748996, e.Message);
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Record the result.
		/// </summary>
		/// <param name="sResult">The result to record.</param>
		/// <returns></returns>
		public Result RecordInspectionResult(string sResult)
		{
			Result oResult = Welririx.Core.Result.Success;
			// Checks that the stored result can be recorded as it is, then saves under
			// "RecordInspectionResult"; bAutoComply records whether open violations must be
			// closed.
			bool bAutoComply = false;

			if (InspectionResult.Code.Length > 0 && InspectionResult.Code.CompareTo(" ") != 0)
			{
				// A Reinspect result is refused with 4748994 unless the caller passes exactly the
				// current result code. Example: with result code X, sResult X continues, while
				// null or any other string stops.
				if (InspectionResult.ResultAction == TradeInspectionResultAction.Reinspect)
				{
					bool bReInspectionRequired = true;
					if (sResult != null && sResult == InspectionResult.Code)
					{
						bReInspectionRequired = false;
					}
					if (bReInspectionRequired)
					{
						oResult = new Result(4748994,ResultSeverity.Stop,"Reinspection is required");
						return oResult;
					}
				}
				else if (InspectionResult.ResultAction == TradeInspectionResultAction.Comply)
				{
					// A Comply result with open violations needs an auto-compliance status that is
					// not empty or a single space, otherwise it returns 4748993. When the status
					// is present, the violations are closed with it inside the transaction.
					if (GetOpenCodeViolationCount() > 0)
					{
						if (InspectionResult.AutoComplianceCodeViolationStatus.Code.Length == 0 || 
							InspectionResult.AutoComplianceCodeViolationStatus.Code.CompareTo(" ") == 0)
						{
							oResult = new Result(4748993,ResultSeverity.Stop,"Compliance is required");
							return oResult;
						}
						bAutoComply = true;
					}
				}
			}

			if (oResult.IsSuccess)
			{
				oResult = BeginTransaction("RecordInspectionResult");
			
				if (oResult.IsSuccess)
				{
					try
					{
						// UpdateInternal is used here, so ValidateFlags does not run.
						oResult = UpdateInternal();
						if (oResult.IsSuccess)
						{
							if (bAutoComply)
							{
								oResult += CloseAllOpenCodeViolations(InspectionResult.AutoComplianceCodeViolationStatus.Code,CompletedDateTime);
							}
						}

						if (oResult.IsSuccess)
						{
							// Fees and state processing run after the commit, so their failures
							// are reported but do not roll back the recorded result.
							oResult = CommitTransaction("RecordInspectionResult");
							if (oResult.IsSuccess)
							{
								oResult += CheckAddAtCostFees();
							}
							if (oResult.IsSuccess)
							{
								oResult += TradeLicense.ProcessNextState();
							}
						}
						else 
						{
							oResult += RollBackTransaction("RecordInspectionResult");
						}
					}
					catch(Exception e)
					{
						oResult = RollBackTransaction("RecordInspectionResult");
						oResult += new Result(4748996, ResultSeverity.Error, "An error occurred during inspection record. " + e.Message, e);
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Record the result.  This handles the reinspection and code violation management.
		/// </summary>
		/// <param name="oReInspection">Re-Inspection.</param>
		/// <param name="oCodeViol">Code Violation.</param>
		/// <returns></returns>
		public Result RecordInspectionResult(IInspection oReInspection, IInspectionCodeViolation oCodeViol)
		{
			Result oResult = Welririx.Core.Result.Success;
			// Main result-recording path used by the other overloads. oResultChild keeps the
			// reinspection outcome apart so it can be appended at the end.
			Result oResultChild = Welririx.Core.Result.Success;

			oResult = InspectionResult.LoadByKey();
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{								
				oResult = BeginTransaction("RecordInspectionResult");
			
				if (oResult.IsSuccess)
				{
					try
					{
						// ResultBy is stamped when a result date is set or the trimmed result code
						// is not empty.
						if (ResultDateTime != NullDefault.DateTimeDefault || InspectionResult.Code.Trim().Length > 0)
						{
							ResultBy = UserInfo.Employee;
						}
						if (oResult.IsSuccess)
						{
							// Update opens its own nested transaction and recomputes the
							// assignment and schedule flags.
							oResult = Update();
						}
						
						if (oResult.IsSuccess)
						{
							if (InspectionResult.ResultAction == TradeInspectionResultAction.Reinspect || 
                                (InspectionResult.CheckForPartial && IsPartial))   // reinspection result action or a partial
							{
								// Picks the status for open violations. A Comply action (the
								// partial case) takes the given violation's status and date, and a
								// configured auto-compliance status overrides it with the result
								// date. If neither gives text, the literal "Transfer" is used and
								// open violations are copied to the reinspection.
								string sAssignStatus = "";
								bool bTransfer = false;
								DateTime dtAssignDate = CompletedDateTime;
								if (InspectionResult.ResultAction == TradeInspectionResultAction.Comply)
								{
									sAssignStatus = oCodeViol.ViolationStatus.Code;
									dtAssignDate = oCodeViol.StatusDateTime;
								}
								if (InspectionResult.AutoComplianceCodeViolationStatus.Code.Trim().Length != 0)
								{
									sAssignStatus = InspectionResult.AutoComplianceCodeViolationStatus.Code;
									dtAssignDate = ResultDateTime;
								}
					
								if (string.IsNullOrEmpty(sAssignStatus.Trim()))
								{
									sAssignStatus = "Transfer";
									bTransfer = true;
								}

								if (oReInspection != null)
								{
									// A schedule-condition block (4748992) from AddReInspection
									// does not fail the recording; any other result replaces
									// oResult. The child result is appended at the end either way.
									oResultChild = oReInspection.AddReInspection(this.TradeLicense, this, bTransfer);
									if (oResultChild.Code != 4748992)
									{
										oResult = oResultChild;
									}
								}

								if (oResult.IsSuccess)
								{
									// Violations are closed after AddReInspection has copied them,
									// so transferred violations appear open on the new inspection
									// and closed on this one.
									oResult += CloseAllOpenCodeViolations(sAssignStatus, dtAssignDate);
								}
							}
							else if (InspectionResult.ResultAction == TradeInspectionResultAction.Comply && 
								oCodeViol != null && GetOpenCodeViolationCount() > 0)
							{
								// Comply without reinspection: open violations take the given
								// violation's status and date.
								oResult = CloseAllOpenCodeViolations(
									oCodeViol.ViolationStatus.Code,
									oCodeViol.StatusDateTime);
							}
						}

						if (oResult.IsSuccess)
						{
							oResult += CheckAddAtCostFees();
							if (oResult.IsSuccess)
							{
								oResult += TradeLicense.ProcessNextState();
							}
						}

						// Stamps the license's last activity with the server date and saves it;
						// this is skipped when the license key is 1 or less.
						if (oResult.IsSuccess && TradeLicense.TradeLicenseKey > 1)
						{
							oResult = TradeLicense.LoadByKey();
							if (oResult.IsSuccess)
							{
								TradeLicense.LastActivityDateTime = ServerApplication.GetDateNow();
								oResult += TradeLicense.Update();
							}
						}

						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction("RecordInspectionResult");
						}
						else 
						{
							oResult += RollBackTransaction("RecordInspectionResult");
						}
					}
					catch(Exception e)
					{
						oResult = RollBackTransaction("RecordInspectionResult");
						oResult += new Result(4748996,ResultSeverity.Critical, "An error occurred during inspection record. " + e.Message,e);
					}
				}
			}
			oResult += oResultChild;
			return oResult;
		}

		#endregion

		#region IInspection overrides

		/// <summary>
		/// Persist a new Inspection in the database.
		/// </summary>
		/// <returns>Add Result.</returns>
		public override Result Add()
		{
			Result oResult = Welririx.Core.Result.Success;

			if (oResult.IsSuccess)
			{
				// ValidateFlags runs inside the transaction before AddInternal, so IsAssigned and
				// IsScheduled match AssignedTo and ScheduledDateTime when the row is written. A
				// detail failure rolls back the inspection row as well.
				oResult = BeginTransaction(AddSavePoint);
				if (oResult.IsSuccess)
				{
					try
					{
						// validate flags...
						ValidateFlags();
						oResult = AddInternal();
						if (oResult.IsSuccess)
						{
							oResult += AddInspectionDetails();
						}
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction(AddSavePoint);
						}
						else 
						{
							oResult += RollBackTransaction(AddSavePoint);
						}
					}
					catch(Exception e)
					{
						oResult += RollBackTransaction(AddSavePoint);
						oResult += new Result(2031, ResultSeverity.Error, e);
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Adds the with DTLS.
		/// </summary>
		/// <returns></returns>
		public Result AddWithDtls()
		{
			Result oResult = Welririx.Core.Result.Success;
			// Add already creates the inspection details, so this only passes its result through.
			oResult = Add();
			return oResult;
		}

		/// <summary>
		/// Adds the Inspection Details.
		/// </summary>
		/// <returns></returns>
		public Result AddInspectionDetails()
		{
			// For each detail type of the inspection type, a detail is created when the current
			// server date lies strictly after the effective date and before the expire date;
			// DateTime.MinValue leaves that side open. The add-on formula, when its handler key is
			// above 1, can then veto with boolean false. Example: effective yesterday, no expire
			// date and no formula gives a detail, while an expire date already passed gives none.
			Result oResult = Welririx.Core.Result.Success;
			bool bHaveToAdd;
			object oReturn;
			
			foreach(IInspectionDetailType dtl in InspectionType.InspectionDetailTypes)
			{
				bHaveToAdd = true;
				if (dtl.EffectiveDate == DateTime.MinValue || 
					(dtl.EffectiveDate < ServerApplication.GetDateNow()))
				{
					if (dtl.ExpireDate == DateTime.MinValue || 
						(dtl.ExpireDate > ServerApplication.GetDateNow()))
					{
						if (dtl.AddOnConditionFormula.HandlerKey > 1)
						{
							// A failed invoke leaves bHaveToAdd true, but the failing oResult then
							// skips the Add below and ends the loop.
							oResult = ServerApplication.InvokeSpecificEvent(dtl.AddOnConditionFormula.HandlerKey, this.UserInfo, out oReturn, TradeLicense);
							if(oResult.IsSuccess && oReturn != null && oReturn.GetType()==typeof(System.Boolean))
							{
								bHaveToAdd = (bool)oReturn;
							}
						}
					}
					else bHaveToAdd = false;
				}
				else bHaveToAdd = false;

				if (bHaveToAdd == true)
				{
					IInspectionDetail oDetl = (IInspectionDetail)ServerApplication.NewComponent(InspectionDetailMoniker, null, UserInfo);
					
					if (oDetl != null)
					{
						oDetl.Inspection = this;
						oDetl.InspectionDetailType = dtl;

						if (oResult.IsSuccess)
						{
							if (bHaveToAdd == true)
							{
								// Each detail is saved and then added to the in-memory
								// InspectionDetails collection; the first failure stops the loop.
								oResult += oDetl.Add();
								oResult += InspectionDetails.Add(oDetl);
							}
						}
						if (oResult.HasFailed)
						{
							break;
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Adds the inspection details with override.
		/// </summary>
		/// <returns></returns>
		public Result AddInspectionDetailsWithOverride()
		{
			Result oResult = Welririx.Core.Result.Success;
			// Does the same as AddInspectionDetails; OverrideInspectionDetailFlag is not read
			// here.
			oResult = AddInspectionDetails();
			return oResult;
		}

		/// <summary>
		/// Set the Inspection to Mobile.
		/// </summary>
		/// <param name="oMobileEmployee">The mobile employee who will be running the inspection</param>
		/// <returns></returns>
		public Result SetInspectionMobile(IEmployee oMobileEmployee)
		{
			Result oResult = Welririx.Core.Result.Success;
			// Marks the inspection mobile for the given employee at the server's current time,
			// then saves it together with the license's last activity in one transaction.
			LoadByKey();
			MobileEmployee = oMobileEmployee;
			IsMobile = true;
			MobileDateTime = ServerApplication.GetDateNow();

			try
			{
				// += here adds onto the initial Success instead of replacing it.
				oResult += BeginTransaction("SetInspectionMobile");
				if (oResult.IsSuccess)
				{
					oResult += UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult += this.TradeLicense.UpdateLastActivityForTradeLicense();
						if (oResult.IsSuccess)
						{
							oResult += CommitTransaction("SetInspectionMobile");
						}
						else 
						{
							oResult += RollBackTransaction("SetInspectionMobile");
						}
					}
					else 
					{
						oResult += RollBackTransaction("SetInspectionMobile");
					}
				}
				else 
				{
					oResult += RollBackTransaction("SetInspectionMobile");
				}
			}
			catch(Exception e)
			{
				oResult = RollBackTransaction("SetInspectionMobile");
				oResult += new Result(4748996,ResultSeverity.Critical,"An error occurred during set inspection mobile. " + e.Message,e);
			}
			return oResult;
		}

		/// <summary>
		/// Set the Inspection to Not Mobile.
		/// </summary>
		/// <returns></returns>
		public Result SetInspectionNotMobile()
		{
			Result oResult = Welririx.Core.Result.Success;
			DateTime dtBlank = new DateTime(1,1,1);
			LoadByKey();
			// Clears the mobile employee by loading the employee whose ID is a single space, then
			// resets the flag and blanks the date with the year-1 value.
			MobileEmployee.EmployeeID = " ";
			MobileEmployee.LoadByID();
			IsMobile = false;
			MobileDateTime = dtBlank;

			try
			{
				oResult += BeginTransaction("SetInspectionNotMobile");
				if (oResult.IsSuccess)
				{
					oResult += UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult += this.TradeLicense.UpdateLastActivityForTradeLicense();
						if (oResult.IsSuccess)
						{
							oResult += CommitTransaction("SetInspectionNotMobile");
						}
						else 
						{
							oResult += RollBackTransaction("SetInspectionNotMobile");
						}
					}
					else 
					{
						oResult += RollBackTransaction("SetInspectionNotMobile");
					}
				}
				else 
				{
					oResult += RollBackTransaction("SetInspectionNotMobile");
				}
			}
			catch(Exception e)
			{
				oResult += RollBackTransaction("SetInspectionNotMobile");
				oResult += new Result(4748996,ResultSeverity.Critical,"An error occurred during set inspection not mobile. " + e.Message,e);
			}
			return oResult;
		}

		/// <summary>
		/// Delete this Inspection from the database.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result oResult = Welririx.Core.Result.Success;

			// Deletes each attachment of this inspection before the inspection row, all under the
			// Delete save point. The first attachment failure, or a null collection component,
			// adds a Stop result and leads to a rollback.
			oResult = BeginTransaction(DeleteSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					IInspectionAttachmentCollection oIatts = (IInspectionAttachmentCollection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionAttachmentCollection", null, this.UserInfo);
					if (oIatts != null)
					{
						// The collection is given this inspection's key before Load so that only
						// its own attachments are deleted.
						oIatts.Inspection = this.InspectionKey;
						oIatts.Load();

						foreach(IInspectionAttachment o in oIatts)
						{
							if(o.Delete().HasFailed)
							{
								oResult = oResult.Add(4749999,ResultSeverity.Stop,"An error occurred during ATTCHMTTradeINSP delete");
								break;
							}
						}
					}
					else
					{
						oResult = oResult.Add(4749999,ResultSeverity.Stop,"An error occurred during ATTCHMTTradeINSP delete");
					}

					if (oResult.IsSuccess)
					{
						oResult = DeleteInternal();
					}
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult += RollBackTransaction(DeleteSavePoint);
					}
				}
				catch(Exception e)
				{
					oResult += RollBackTransaction(DeleteSavePoint);
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		private void ValidateFlags()
		{
			// IsAssigned follows a non-blank trimmed EmployeeID, and IsScheduled follows
			// ScheduledDateTime differing from NullDefault.DateTimeDefault. Add and Update call
			// this so the saved flags agree with those fields.
			this.IsAssigned = (string.IsNullOrEmpty(this.AssignedTo.EmployeeID.Trim()) ? false : true);
			this.IsScheduled = (NullDefault.DateTimeDefault.CompareTo(this.ScheduledDateTime) == 0 ? false : true);
		}

		/// <summary>
		/// Checks the add at cost fees.
		/// </summary>
		/// <returns>Boolean indicating success or failure.</returns>
		public Result CheckAddAtCostFees()
		{
			Result oResult = Welririx.Core.Result.Success;
			// Reloads the license and recalculates its at-cost fees for inspections; with no
			// license it returns Success.
			if (this.TradeLicense != null)
			{
				oResult = this.TradeLicense.LoadByKey();
				if (oResult.IsSuccess)
				{
					oResult = this.TradeLicense.UpdateAllAtCostFees(FeeTypeUsedFor.Inspection);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update this instance of the Inspection.
		/// </summary>
		/// <returns>The Result object for the operation.</returns>
		public override Result Update()
		{
			Result oResult = Welririx.Core.Result.Success;

			if (oResult.IsSuccess)
			{
				// Runs ValidateFlags and the base UpdateInternal under the Update save point.
				// Methods that call UpdateInternal directly skip this flag recalculation.
				oResult = BeginTransaction(UpdateSavePoint);

				if (oResult.IsSuccess)
				{
					try
					{
						//validate flags
						ValidateFlags();
						oResult = base.UpdateInternal();
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction(UpdateSavePoint);
						}
						else 
						{
							oResult += RollBackTransaction(UpdateSavePoint);
						}
					}
					catch(Exception e)
					{
						oResult += RollBackTransaction(UpdateSavePoint);
						oResult += new Result(2032, ResultSeverity.Error, e);
					}
				}
			}
			return oResult;
		}

		#endregion
	}
}
