/*
 * Adds inspections and periodic inspection schedules to a trade licence. Some are entered by a
 * user and saved at once. Others are generated from an inspection type code, or from the
 * inspection types and schedule setups linked to a licence process state. Generated items are only
 * placed in the licence's Inspections or PeriodicInspections collections; a user-entered
 * inspection is saved inside a named transaction, which may then be followed by ProcessNextState.
 * For each location and inspection type pair, inspections carry a running type number and a
 * relevant flag: a new inspection takes the flag and the next number, and earlier matches lose the
 * flag. GetAssignedInspector finds the inspector through a formula-chosen assignment group and a
 * property-derived assignment area.
 */
namespace Welririx.SELTAVO.TradeLicense
{
    using Welririx.Core;
    using System;

    public partial class TradeLicense : TradeLicenseBase, ITradeLicense, Welririx.Core.BatchProcessing.IBatchProcess, Welririx.SELTAVO.IFeeRecalc, ITradeLicenseBase, Welririx.SELTAVO.ICommonApplication, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        /// <summary>
        /// Passes true, so a successful commit is followed by ProcessNextState;
        /// AddInspectionWithNoNextState is the same path with false.
        /// </summary>
        public Result AddInspection(IInspection objInspection)
        {
            return this.AddInspection(objInspection, true);
        }

        /// <summary>
        /// Builds a computer-generated inspection from a type code and places it only in the
        /// in-memory Inspections collection; nothing is saved here, so the caller must persist the
        /// licence for the inspection to be stored.
        /// </summary>
        public Result AddInspection(string sInspectionType)
        {
            Result success = Result.Success;
            // The type is looked up by its code within the licence's own licence type. A component
            // that cannot be created leaves success unchanged, so the method returns success
            // without adding anything.
            IInspectionType type = (IInspectionType)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionType", null, base.UserInfo);
            if (type != null)
            {
                type.LicenseType = base.LicenseType;
                type.Code = sInspectionType;
                success = type.LoadByID();
            }
            if (success.IsSuccess && (type != null))
            {
                // A type whose effective date has year 1 or less counts as having no date and is
                // accepted without looking at its expiry. Otherwise it must already be in effect
                // and its expiry must be unset or still ahead. Example: effective last week, no
                // expiry, accepted; effective next week, skipped, and the method returns the
                // successful load result with nothing added.
                DateTime effectiveDate = type.EffectiveDate;
                if ((effectiveDate.Year <= 1) || ((type.EffectiveDate < ServerApplication.GetDateNow()) && ((type.ExpireDate.Year <= 1) || (type.ExpireDate > ServerApplication.GetDateNow()))))
                {
                    // The flags mark a generated, unscheduled, not yet activated inspection that
                    // becomes the relevant one for its location and type.
                    IInspection inspection = (IInspection)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Inspection", null, base.UserInfo);
                    if (inspection != null)
                    {
                        inspection.TradeLicense = this;
                        inspection.InspectionType = type;
                        inspection.IsComputerGenerated = true;
                        inspection.TakenBy = base.UserInfo.Employee;
                        inspection.IsActivated = false;
                        inspection.IsAssigned = false;
                        inspection.IsGeneratedBasedOnResult = false;
                        inspection.IsScheduled = false;
                        inspection.IsRelevantInspection = true;
                        Welririx.Resources.IEmployee employee = null;
                        // The result of the inspector lookup is replaced by the numbering result
                        // below, so a failed lookup does not stop the add; the inspection simply
                        // stays unassigned.
                        success = this.GetAssignedInspector(inspection, out employee);
                        if (success.IsSuccess && (employee != null))
                        {
                            inspection.AssignedTo = employee;
                            inspection.IsAssigned = true;
                        }
                        short nNextInspTypeNumber = 0;
                        // The number is one above the highest existing number for the same
                        // location, compared case-insensitively, and the same type key. Example:
                        // existing numbers 1 and 3 give 4; no match gives 1.
                        success = this.GetNextInspectionTypeNumber(inspection.Location, inspection.InspectionType.InspectionTypeKey, out nNextInspTypeNumber);
                        inspection.InspectionTypeNumber = nNextInspTypeNumber;
                        if (success.IsSuccess)
                        {
                            // Every earlier inspection at the same location and type loses its
                            // relevant flag, so after the add only the new inspection carries it
                            // for that pair.
                            foreach (IInspection existingInspection in (Welririx.Core.Business.IComponentCollection)base.Inspections)
                            {
                                if (((existingInspection.Location.ToUpper() == inspection.Location.ToUpper()) && (existingInspection.InspectionType.InspectionTypeKey == inspection.InspectionType.InspectionTypeKey)) && existingInspection.IsRelevantInspection)
                                {
                                    existingInspection.IsRelevantInspection = false;
                                }
                            }
                        }
                        if (success.IsSuccess)
                        {
                            // The inspection enters the collection only after numbering succeeded;
                            // on failure the cleared flags above are not restored.
                            success = base.Inspections.Add(inspection);
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// This shared path serves both public overloads for a caller-built inspection. The
        /// bNextMilestone argument decides whether ProcessNextState runs after a successful commit.
        /// A null inspection returns Success and does nothing.
        /// </summary>
        private Result AddInspection(IInspection objInspection, bool bNextMilestone)
        {
            Result success = Result.Success;
            if (objInspection != null)
            {
                // The licence is reloaded by key when it has one above 1, otherwise by licence
                // number when that is non-empty. If neither applies, work continues on the
                // in-memory state with success unchanged.
                if (base.TradeLicenseKey > 1)
                {
                    success = this.LoadByKey();
                }
                else if (base.LicenseNumber.Length > 0)
                {
                    success = this.LoadByID();
                }
                if (success.IsSuccess)
                {
                    // The inspection is tied to this licence's key, and its type is bound to the
                    // licence's type before validation. Validation may replace InspectionType with
                    // a loaded type component.
                    objInspection.TradeLicense.TradeLicenseKey = base.TradeLicenseKey;
                    objInspection.InspectionType.LicenseType = objInspection.TradeLicense.LicenseType;
                    success += this.DoInspectionTypeValidation(objInspection);
                    if (success.IsSuccess)
                    {
                        // A date with year 1 or less is treated as unset. TakenBy is stamped only
                        // when a call time was given; a scheduled time stamps ScheduledBy and sets
                        // IsScheduled, and without one IsScheduled is cleared.
                        if (objInspection.CallDateTime.Year > 1)
                        {
                            objInspection.TakenBy = base.UserInfo.Employee;
                        }
                        if (objInspection.ScheduledDateTime.Year > 1)
                        {
                            objInspection.ScheduledBy = base.UserInfo.Employee;
                            objInspection.IsScheduled = true;
                        }
                        else
                        {
                            objInspection.IsScheduled = false;
                        }
                        // A supplied assignee counts only if its EmployeeID is neither empty nor a
                        // single space. Otherwise an inspector is looked up, and a failed lookup
                        // is added into success, which skips the transactional block below.
                        if (((objInspection.AssignedTo != null) && (objInspection.AssignedTo.EmployeeID.Length > 0)) && (objInspection.AssignedTo.EmployeeID.CompareTo(" ") != 0))
                        {
                            objInspection.IsAssigned = true;
                        }
                        else
                        {
                            Welririx.Resources.IEmployee employee;
                            success += this.GetAssignedInspector(objInspection, out employee);
                            if (success.IsSuccess && (employee != null))
                            {
                                objInspection.AssignedTo = employee;
                                objInspection.IsAssigned = true;
                            }
                            else
                            {
                                objInspection.IsAssigned = false;
                            }
                        }
                        if (success.IsSuccess)
                        {
                            IInspection relevantInspection;
                            objInspection.IsComputerGenerated = false;
                            objInspection.IsGeneratedBasedOnResult = false;
                            objInspection.IsRelevantInspection = true;
                            // The number starts at 1 and becomes the relevant inspection's number
                            // plus one. Example: relevant inspection number 2 gives 3. Unlike
                            // GetNextInspectionTypeNumber, this follows the relevant inspection
                            // rather than the highest number.
                            objInspection.InspectionTypeNumber = 1;
                            bool bUpdateRelevant = false;
                            // The relevant inspection is searched on the inspection's TradeLicense
                            // after it is loaded by ID. The results of these two calls are not
                            // added into success.
                            objInspection.TradeLicense.LoadByID();
                            objInspection.TradeLicense.GetRelevantInspection(objInspection.Location, objInspection.InspectionType.InspectionTypeKey, out relevantInspection);
                            // Only a stored inspection (key above 1) is demoted; bUpdateRelevant
                            // records that its cleared flag must be saved inside the transaction.
                            if ((relevantInspection != null) && (relevantInspection.InspectionKey > 1))
                            {
                                objInspection.InspectionTypeNumber = (short) (relevantInspection.InspectionTypeNumber + 1);
                                relevantInspection.IsRelevantInspection = false;
                                bUpdateRelevant = true;
                            }
                            // This makes the inspection's Add also handle its child collections,
                            // such as a log entry GetAssignedInspector may have attached.
                            objInspection.ProcessCollectionsRecursively = true;
                            // Every save step runs inside the "AddLicenseInspection" transaction
                            // and is chained on success. Any failed step rolls back all of them,
                            // and an exception also rolls back and adds an error result carrying
                            // its message.
                            success += base.BeginTransaction("AddLicenseInspection");
                            if (success.IsSuccess)
                            {
                                try
                                {
                                    success += objInspection.Add();
                                    if (success.IsSuccess)
                                    {
                                        // The licence is reloaded by key after the insert, before
                                        // its last-activity update runs.
                                        success += this.LoadByKey();
                                    }
                                    if (success.IsSuccess)
                                    {
                                        success += this.UpdateLastActivityForTradeLicense();
                                    }
                                    if (success.IsSuccess && (bUpdateRelevant && (relevantInspection != null)))
                                    {
                                        // Saving the demoted inspection in the same transaction
                                        // means a later rollback also restores its relevant flag.
                                        success += relevantInspection.Update();
                                    }
                                    if (success.IsSuccess)
                                    {
                                        // The commit result replaces the accumulated result, which
                                        // is all successes at this point. ProcessNextState runs
                                        // after the commit, so its failure is reported but does
                                        // not undo the saved inspection.
                                        success = base.CommitTransaction("AddLicenseInspection");
                                        if (success.IsSuccess && bNextMilestone)
                                        {
                                            success += this.ProcessNextState();
                                        }
                                    }
                                    else
                                    {
                                        success += base.RollBackTransaction("AddLicenseInspection");
                                    }
                                }
                                catch (Exception exception)
                                {
                                    success += base.RollBackTransaction("AddLicenseInspection");
                                    success += new Welririx.Core.Result(0x4876C5L, ResultSeverity.Error, "An error occurred: " + exception.Message, exception);
                                }
                            }
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Same save path as AddInspection(IInspection), but the licence state is not advanced
        /// after commit.
        /// </summary>
        public Result AddInspectionWithNoNextState(IInspection objInspection)
        {
            return this.AddInspection(objInspection, false);
        }

        /// <summary>
        /// Creates computer-generated inspections for every inspection type linked to the named
        /// process state of this licence's type. Each is placed only in the in-memory Inspections
        /// collection. The loop stops at the first failed add or numbering, and inspections added
        /// before that stay in the collection.
        /// </summary>
        public Result AddProcessStateInspections(string sProcessState)
        {
            Result success = Result.Success;
            ILicenseProcessState state = (ILicenseProcessState)ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, base.UserInfo);
            if (((sProcessState != null) && (sProcessState.Length > 0)) && (state != null))
            {
                state.Code = sProcessState;
                state.LicenseType = base.LicenseType;
                success = state.LoadByID();
            }
            // Work proceeds only when the state load succeeded, found a row, and gave a key above
            // 1. An empty code leaves success as Success, and the key check then decides.
            if ((success.IsSuccess && (success.Code != Result.NoDataFound.Code)) && (state.ProcessStateKey > 1))
            {
                Welririx.Core.Business.ComponentList list = null;
                // Each entry of the returned list is a DictionaryEntry whose Value is an
                // inspection type; the component created per entry only gates on creation and is
                // then replaced by that value.
                success = base.LicenseType.GetProcessStateInspectionTypes(state.ProcessStateKey, out list);
                if (success.IsSuccess && (list != null))
                {
                    foreach (object entryObject in list)
                    {
                        IInspectionType component = (IInspectionType) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionType", null, base.UserInfo);
                        System.Collections.DictionaryEntry entry = (System.Collections.DictionaryEntry) entryObject;
                        if (component != null)
                        {
                            component = (IInspectionType) entry.Value;
                            bool bAddInspection = true;
                            // A condition formula (handler key above 1) is invoked with this
                            // licence, and it excludes the type only when it returns the boolean
                            // false. A failed call, null or non-boolean result keeps the type.
                            // Success is reassigned below, so a failed call does not stop the add.
                            if (component.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object param;
                                success = ServerApplication.InvokeSpecificEvent(component.AddOnConditionFormula.HandlerKey, base.UserInfo, out param, new object[] { this });
                                if (((success.IsSuccess && (param != null)) && (param.GetType() == typeof(bool))) && !((bool) param))
                                {
                                    bAddInspection = false;
                                }
                            }
                            if (bAddInspection)
                            {
                                IInspection inspection = (IInspection) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.Inspection", null, base.UserInfo);
                                if (inspection != null)
                                {
                                    inspection.TradeLicense = this;
                                    inspection.InspectionType = component;
                                    inspection.IsComputerGenerated = true;
                                    inspection.IsActivated = false;
                                    inspection.IsAssigned = false;
                                    inspection.IsGeneratedBasedOnResult = false;
                                    inspection.IsScheduled = false;
                                    inspection.IsRelevantInspection = true;
                                    Welririx.Resources.IEmployee employee = null;
                                    // As in the single-code overload, a lookup failure is
                                    // overwritten by the numbering result, so the inspection is
                                    // still added without an assignee.
                                    success = this.GetAssignedInspector(inspection, out employee);
                                    if (success.IsSuccess && (employee != null))
                                    {
                                        inspection.AssignedTo = employee;
                                        inspection.IsAssigned = true;
                                    }
                                    short nNextInspTypeNumber = 0;
                                    // Inspections added earlier in this loop are already in the
                                    // collection, so they count toward numbering and the relevance
                                    // reset.
                                    success = this.GetNextInspectionTypeNumber(inspection.Location, inspection.InspectionType.InspectionTypeKey, out nNextInspTypeNumber);
                                    inspection.InspectionTypeNumber = nNextInspTypeNumber;
                                    if (success.IsSuccess)
                                    {
                                        foreach (IInspection existingInspection in (Welririx.Core.Business.IComponentCollection) base.Inspections)
                                        {
                                            if (((existingInspection.Location.ToUpper() == inspection.Location.ToUpper()) && (existingInspection.InspectionType.InspectionTypeKey == inspection.InspectionType.InspectionTypeKey)) && existingInspection.IsRelevantInspection)
                                            {
                                                existingInspection.IsRelevantInspection = false;
                                            }
                                        }
                                    }
                                    if (success.IsSuccess)
                                    {
                                        success = base.Inspections.Add(inspection);
                                    }
                                    // The loop stops at the first failure; inspections already
                                    // added stay in the collection.
                                    if (!success.IsSuccess)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Creates periodic inspection schedules from the schedule setups of the named process
        /// state. Each schedule gets its own time schedule, copied from the setup's and saved at
        /// once, with the next date computed from now. New schedules go into the in-memory
        /// PeriodicInspections collection, and a setup that already has a schedule on this licence
        /// is skipped.
        /// </summary>
        public Result AddProcessStatePeriodicInspectionSchedules(string sProcessState)
        {
            Result success = Result.Success;
            ILicenseProcessState state = (ILicenseProcessState) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.LicenseProcessState", null, base.UserInfo);
            if (((sProcessState != null) && (sProcessState.Length > 0)) && (state != null))
            {
                state.Code = sProcessState;
                state.LicenseType = base.LicenseType;
                success = state.LoadByID();
            }
            if ((success.IsSuccess && (success.Code != Result.NoDataFound.Code)) && (state.ProcessStateKey > 1))
            {
                Welririx.Core.Business.ComponentList list = null;
                success = base.LicenseType.GetProcessStateInspectionScheduleSetups(state.ProcessStateKey, out list);
                if (success.IsSuccess && (list != null))
                {
                    foreach (object entryObject in list)
                    {
                        IPeriodicInspectionScheduleSetup component = (IPeriodicInspectionScheduleSetup) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.PeriodicInspectionScheduleSetup", null, base.UserInfo);
                        System.Collections.DictionaryEntry entry = (System.Collections.DictionaryEntry) entryObject;
                        if (component != null)
                        {
                            // The entry's Value is the setup; the freshly created component only
                            // gates on creation and is then replaced.
                            component = (IPeriodicInspectionScheduleSetup) entry.Value;
                            bool bAddSchedule = true;
                            // The condition formula works as for process-state inspections: only a
                            // boolean false excludes the setup.
                            if (component.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object param;
                                success = ServerApplication.InvokeSpecificEvent(component.AddOnConditionFormula.HandlerKey, base.UserInfo, out param, new object[] { this });
                                if (((success.IsSuccess && (param != null)) && (param.GetType() == typeof(bool))) && !((bool) param))
                                {
                                    bAddSchedule = false;
                                }
                            }
                            // AddAsHold overrides the formula, so such a setup always produces a
                            // schedule, and that schedule is forced on hold further down.
                            if (component.AddAsHold)
                            {
                                bAddSchedule = true;
                            }
                            if (bAddSchedule)
                            {
                                IPeriodicInspectionSchedule schedule = (IPeriodicInspectionSchedule) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.PeriodicInspectionSchedule", null, base.UserInfo);
                                if (schedule != null)
                                {
                                    // The setup key is copied onto the schedule; the duplicate
                                    // check below compares on it.
                                    schedule.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey = component.PeriodicInspectionScheduleSetupKey;
                                    schedule.TradeLicense = this;
                                    schedule.InspectionType = component.InspectionType;
                                    schedule.AssignTo = component.AssignTo;
                                    schedule.Comments = component.Comments;
                                    schedule.IsAutoAssigned = component.IsAutoAssigned;
                                    schedule.IsHold = component.IsHold;
                                    // If the time schedule cannot be created, the schedule is
                                    // still added without one. If the setup's time schedule fails
                                    // to load or save, success fails, the schedule is not added
                                    // and the loop ends.
                                    Welririx.Resources.ITimeSchedule timeSchedule = (Welririx.Resources.ITimeSchedule) ServerApplication.NewComponent("Welririx.Resources.TimeSchedule", null, base.UserInfo);
                                    if (timeSchedule != null)
                                    {
                                        success = component.TimeSchedule.LoadByKey();
                                        if (success.IsSuccess)
                                        {
                                            // The copy's next date is cleared before its first
                                            // save. SetNextScheduleDate(DateTime.Now) then
                                            // computes the real next date, which becomes both the
                                            // schedule's NextScheduled and the time schedule's
                                            // StartingDate before the update.
                                            timeSchedule.CopyFrom(component.TimeSchedule, false);
                                            timeSchedule.NextScheduleDate = DateTime.MinValue;
                                            success = timeSchedule.SaveTimeSchedule();
                                            if (success.IsSuccess)
                                            {
                                                schedule.TimeSchedule = timeSchedule;
                                                schedule.NextScheduled = DateTime.Now;
                                                schedule.TimeSchedule.NextScheduleDate = DateTime.Now;
                                                schedule.TimeSchedule.SetNextScheduleDate(DateTime.Now);
                                                schedule.NextScheduled = schedule.TimeSchedule.NextScheduleDate;
                                                schedule.TimeSchedule.StartingDate = schedule.TimeSchedule.NextScheduleDate;
                                                success = schedule.TimeSchedule.Update();
                                            }
                                        }
                                    }
                                    schedule.ExpireDate = component.ExpireDate;
                                    schedule.EffectiveDate = component.EffectiveDate;
                                    if (component.AddAsHold)
                                    {
                                        schedule.IsHold = true;
                                    }
                                    // Any existing schedule built from the same setup cancels the
                                    // add; the time schedule saved above is not removed in that
                                    // case.
                                    foreach (IPeriodicInspectionSchedule existingSchedule in (Welririx.Core.Business.IComponentCollection) base.PeriodicInspections)
                                    {
                                        if (existingSchedule.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey == schedule.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey)
                                        {
                                            bAddSchedule = false;
                                        }
                                    }
                                    if (success.IsSuccess && bAddSchedule)
                                    {
                                        success = base.PeriodicInspections.Add(schedule);
                                    }
                                    // A failure ends the loop; schedules added earlier remain in
                                    // the collection.
                                    if (success.HasFailed)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Returns a null inspector with Success when no group is chosen, the group or assignment
        /// is not found, or the group's object model does not match. It is also null when the
        /// property value is null or the assigned inspector is not effective. In that last case a
        /// log entry is added to the inspection's Logs instead. Any exception becomes an
        /// "Assignment group formula error" result, with oInspector still null.
        /// </summary>
        public Result GetAssignedInspector(IInspection oInspection, out Welririx.Resources.IEmployee oInspector)
        {
            Result success = Result.Success;
            oInspector = null;
            try
            {
                // The group name comes from the inspection type's assignment-group formula; an
                // empty or blank name means no automatic assignment.
                string assignmentGroup = this.GetAssignmentGroup(oInspection.InspectionType.AssignmentGroupFormula.HandlerKey);
                if (assignmentGroup.Trim() != "")
                {
                    ITradeInspectionAssignmentGroup group = (ITradeInspectionAssignmentGroup) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeInspectionAssignmentGroup", null, base.UserInfo);
                    if (group != null)
                    {
                        group.AssignmentGroup = assignmentGroup;
                        success = group.LoadByID();
                        if (success.IsSuccess && !success.IsNoDataFound)
                        {
                            ITradeInspectionAssignment assignment;
                            string objModel = group.ObjectModel;
                            string property = group.Property;
                            if (this.IsTypeMatched(objModel))
                            {
                                object propertyValue;
                                string prefix = "Inspections.";
                                string assignmentArea = "";
                                // A Property containing the "Inspections." prefix is read from the
                                // inspection, with the text after the prefix length put after
                                // "Inspection.". Example: "Inspections.Location" reads
                                // "Inspection.Location". Any other property is read from the
                                // licence itself.
                                if (property.IndexOf(prefix) > -1)
                                {
                                    property = property.Substring(prefix.Length, property.Length - prefix.Length);
                                    string propertyPath = "Inspection." + property;
                                    propertyValue = oInspection.GetProperty(propertyPath);
                                    if (propertyValue != null)
                                    {
                                        // For InspectionType the value must read as licence type
                                        // key, code and description joined by spaces. Example: key
                                        // 12, code FIRE, description Fire Safety gives "12 FIRE
                                        // Fire Safety", and the area becomes "FIRE". On a mismatch
                                        // the area stays empty, but the lookup still runs because
                                        // the value is not null.
                                        if (property == "InspectionType")
                                        {
                                            if (propertyValue.ToString() == (oInspection.TradeLicense.LicenseType.LicenseTypeKey + " " + oInspection.InspectionType.Code + " " + oInspection.InspectionType.Description))
                                            {
                                                assignmentArea = oInspection.InspectionType.Code;
                                            }
                                        }
                                        else
                                        {
                                            assignmentArea = propertyValue.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    propertyValue = base.GetProperty(property);
                                    // A null licence property gives an empty area, and the null
                                    // check below skips the assignment lookup.
                                    assignmentArea = (propertyValue != null) ? propertyValue.ToString() : "";
                                }
                                if (propertyValue != null)
                                {
                                    assignment = (ITradeInspectionAssignment) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.TradeInspectionAssignment", null, base.UserInfo);
                                    if (assignment != null)
                                    {
                                        assignment.LicenseType = this.LicenseType;
                                        assignment.InspectionType = oInspection.InspectionType;
                                        assignment.AssignmentGroup = group;
                                        assignment.AssignmentArea = assignmentArea;
                                        success = assignment.LoadByID();
                                        // A NoDataFound result counts as success, so it is
                                        // excluded separately before the inspector is used.
                                        if (success.IsSuccess && !success.IsNoDataFound)
                                        {
                                            // An inspector who is not effective is not assigned.
                                            // The attached log uses the Trade template's
                                            // auto-assign-failed log type, or the built-in
                                            // "IRAAsnFail" code when no template row exists or its
                                            // code is blank.
                                            if (!assignment.Inspector.IsEffective)
                                            {
                                                Welririx.SELTAVO.ITemplateSetup iTemplateSetup = ServerApplication.NewComponent<Welririx.SELTAVO.ITemplateSetup>();
                                                iTemplateSetup.SELTAVOProductFamily = Welririx.SELTAVO.SELTAVOProductFamily.Trade;
                                                Result templateResult = iTemplateSetup.LoadByKey();
                                                oInspection.ProcessCollectionsRecursively = true;
                                                ILog log = ServerApplication.NewComponent<ILog>();
                                                log.TradeLicense.TradeLicenseKey = TradeLicenseKey;
                                                log.StartDateTime = ServerApplication.GetDateNow();
                                                log.StartedBy.EmployeeID = base.UserInfo.Employee.EmployeeID;
                                                log.Comments = base.LoadLocalString("AutoAssignedInspectorExpiredLog");
                                                if (templateResult.IsNoDataFound || (iTemplateSetup.TradeIRAutoAssignFailedLogType.Code.Trim() == ""))
                                                {
                                                    log.LogType.Code = "IRAAsnFail";
                                                }
                                                else
                                                {
                                                    log.LogType.Code = iTemplateSetup.TradeIRAutoAssignFailedLogType.Code;
                                                }
                                                success += oInspection.Logs.Add(log);
                                            }
                                            else
                                            {
                                                oInspector = assignment.Inspector;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                success = new Welririx.Core.Result(0x488E36L, ResultSeverity.Error, "Assignment group formula error", exception);
            }
            return success;
        }

        /// <summary>
        /// Scans the in-memory Inspections for the same location, compared case-insensitively, and
        /// the same type key, and returns the highest type number plus one. Example: numbers 2 and
        /// 5 give 6; no match gives 1. It always returns Success.
        /// </summary>
        public Result GetNextInspectionTypeNumber(string sLocation, int nInspectionTypeKey, out short nNextInspTypeNumber)
        {
            Result success = Result.Success;
            nNextInspTypeNumber = 0;
            foreach (IInspection inspection in (Welririx.Core.Business.IComponentCollection) base.Inspections)
            {
                if ((((inspection.Location.ToUpper() == sLocation.ToUpper()) && (inspection.InspectionType.InspectionTypeKey == nInspectionTypeKey)) && (inspection.InspectionTypeNumber > nNextInspTypeNumber)))
                {
                    nNextInspTypeNumber = inspection.InspectionTypeNumber;
                }
            }
            nNextInspTypeNumber = (short) (nNextInspTypeNumber + 1);
            return success;
        }

        /// <summary>
        /// Returns the first inspection in collection order at the same location, compared
        /// case-insensitively, and type key that is flagged relevant, or null when none is. It
        /// always returns Success.
        /// </summary>
        public Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection)
        {
            Result success = Result.Success;
            IInspection inspection = null;
            foreach (IInspection existingInspection in (Welririx.Core.Business.IComponentCollection) base.Inspections)
            {
                if ((((existingInspection.Location.ToUpper() == sLocation.ToUpper()) && (existingInspection.InspectionType.InspectionTypeKey == nInspectionTypeKey)) && existingInspection.IsRelevantInspection))
                {
                    inspection = existingInspection;
                    break;
                }
            }
            RelevantInspection = inspection;
            return success;
        }

        /// <summary>
        /// Handler keys of 1 or less mean no formula. The formula is invoked with this licence, and
        /// its result is used only when the call succeeded and returned a non-empty string; every
        /// other outcome yields an empty group name.
        /// </summary>
        private string GetAssignmentGroup(int nAssignmentFormula)
        {
            string assignmentGroup = "";
            if (nAssignmentFormula > 1)
            {
                object param;
                Result result = ServerApplication.InvokeSpecificEvent(nAssignmentFormula, base.UserInfo, out param, new object[] { this });
                if (((result.IsSuccess && (param != null)) && (param.GetType() == typeof(string))) && !string.IsNullOrEmpty((string) param))
                {
                    assignmentGroup = param.ToString();
                }
            }
            return assignmentGroup;
        }

        /// <summary>
        /// An inspection whose type code is empty skips validation and returns Success. Otherwise
        /// the code, description and licence type are validated, and a NoDataFound outcome becomes
        /// an "Invalid Inspection Type" validation error. On success the inspection's
        /// InspectionType is replaced by a loaded component.
        /// </summary>
        private Result DoInspectionTypeValidation(IInspection oInspection)
        {
            Result result = Result.Success;
            if (oInspection != null)
            {
                IInspectionType component = (IInspectionType) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionType", null, base.UserInfo);
                if ((component != null) && (oInspection.InspectionType.Code.Length > 0))
                {
                    component.Code = oInspection.InspectionType.Code;
                    component.Description = oInspection.InspectionType.Description;
                    component.LicenseType = oInspection.TradeLicense.LicenseType;
                    component.LicenseType.LoadByKey();
                    result = component.ValidateInspectionType();
                    if (result.IsSuccess && result.IsNoDataFound)
                    {
                        result = new Result(0x4872E3L, ResultSeverity.ValidationError, "Invalid Inspection Type");
                    }
                    else if (result.IsSuccess)
                    {
                        // When the inspection already carries a type key above 1, the stored type
                        // is loaded. It is kept only if its code equals the supplied code;
                        // otherwise the validated component is loaded and used, so the code takes
                        // precedence over a mismatched key.
                        if (oInspection.InspectionType.InspectionTypeKey > 1)
                        {
                            IInspectionType storedType = (IInspectionType) ServerApplication.NewComponent("Welririx.SELTAVO.TradeLicense.InspectionType", null, base.UserInfo);
                            if (storedType != null)
                            {
                                storedType.InspectionTypeKey = oInspection.InspectionType.InspectionTypeKey;
                                storedType.LoadByKey();
                                if (oInspection.InspectionType.Code.Equals(storedType.Code))
                                {
                                    oInspection.InspectionType = storedType;
                                }
                                else
                                {
                                    component.LoadByKey();
                                    oInspection.InspectionType = component;
                                }
                            }
                        }
                        else
                        {
                            component.LoadByKey();
                            oInspection.InspectionType = component;
                        }
                    }
                }
            }
            return result;
        }
    }
}
