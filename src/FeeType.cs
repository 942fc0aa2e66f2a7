/*
 * Represents a trade-license fee type. It wraps a fee library type and passes most of its
 * properties through to it. When the "SELTAVO Billing" server license is held, Add also writes a
 * billing line item setup, a bill type link and a fee-type link, and Update rewrites the linked
 * line item setup. The delinquency-exempt flag and penalty code are read lazily from that linked
 * setup through GetBillingInfo and cached until Add or Update clears the cache. Add, Update and
 * Delete each run inside a named transaction that commits when the accumulated Result succeeds and
 * rolls back otherwise. GetFeeTypes queries the fee types that are currently in effect, and
 * CalculateSurchargeFee sums other fees into the surcharge quantity.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.SELTAVO;
using Welririx.Billing;
using Welririx.Resources;
using Welririx.Resources.RateTable;

namespace Welririx.SELTAVO.TradeLicense
{
	/// <summary>
	/// Serializable, with a matching serialization constructor below that hands all restoring work
	/// to the base class.
	/// </summary>
	[Serializable]
	public class FeeType : FeeTypeBase, IFeeType, Welririx.SELTAVO.IFeeTypeCommon
	{
		/// <summary>
		/// Cached delinquency-exempt value; it is filled by GetBillingInfo from the linked line
		/// item setup or assigned through the property setter.
		/// </summary>
		private bool m_IsDelinquencyExempt;
		/// <summary>
		/// Cached penalty code text; it stays null until GetBillingInfo finds a linked setup or a
		/// value is assigned through the setter.
		/// </summary>
		private string m_PenaltyCode;
		/// <summary>
		/// True only after GetBillingInfo has loaded both the link record and its line item setup.
		/// Add and Update set it back to false, so the next property read queries the database
		/// again.
		/// </summary>
		private bool m_IsGotBillingInfo;

		/// <summary>
		/// The three cache fields are not read from info here, so after deserialization they hold
		/// their defaults and the first property read reloads the billing info.
		/// </summary>
		public FeeType(SerializationInfo info, StreamingContext context) : base(info,context)
		{}
		public FeeType() : base()
		{}

        /// <summary>
        /// While the cache flag is false, each read runs GetBillingInfo first. If it finds a stored
        /// setup, the loaded value replaces whatever the setter assigned. If it finds nothing, the
        /// assigned value (or false) is returned and the next read queries again.
        /// </summary>
        public bool IsDelinquencyExempt
		{
			get
			{                
                if (m_IsGotBillingInfo == false)
                {
                    // The lookup result is discarded; a failed or empty lookup shows up only as an
                    // unchanged field value.
                    Result gbResult;

                    gbResult = GetBillingInfo();
 
                }

                return m_IsDelinquencyExempt;
			}

			set
			{
				m_IsDelinquencyExempt = value; 
			}
			

		}

		/// <summary>
		/// Works the same lazy way as IsDelinquencyExempt. It returns null when no setup has been
		/// loaded and nothing has been assigned.
		/// </summary>
		public string PenaltyCode
		{
			get
			{
				if (m_IsGotBillingInfo == false)
				{
					Result gbResult;

					gbResult = GetBillingInfo();

				}

				return m_PenaltyCode;
			}

			set
			{
				m_PenaltyCode = value;
			}			 
		

            
		}

		/// <summary>
		/// This and the next four payment-method flags read and write the matching flag on
		/// FeeLibraryType; this class keeps no copy of them.
		/// </summary>
		public bool IsCashMethod
		{
			get
			{
				return this.FeeLibraryType.IsCashMethodAllowed;
			}
			set{
				this.FeeLibraryType.IsCashMethodAllowed = value; 
			}
		}

		public bool IsCheckMethod
		{
			get
			{
				return this.FeeLibraryType.IsCheckMethodAllowed;
			}
			set{
				   this.FeeLibraryType.IsCheckMethodAllowed = value; 
			}
		}

		public bool IsCreditMethod
		{
			get
			{
				return this.FeeLibraryType.IsCreditMethodAllowed;
			}
			set{
				   this.FeeLibraryType.IsCreditMethodAllowed = value; 
			}
		}

		public bool IsDebitMethod
		{
			get
			{
				return this.FeeLibraryType.IsDebitMethodAllowed;
			}
			set{
				   this.FeeLibraryType.IsDebitMethodAllowed = value; 
			}
		}

		public bool IsEscrowMethod
		{
			get
			{
				return this.FeeLibraryType.IsEscrowMethodAllowed;
			}
			set{
				   this.FeeLibraryType.IsEscrowMethodAllowed = value; 
			}
		}
        /// <summary>
        /// FeeTypeAdd()  - Overrides SELTAVO.FeeTypeBase.cs
		/// 
		/// The following entries will be created in the database.
		/// 
		/// 1) A new Line Item Setup record using the DelinquentExempt, PenaltyCode property values of the Fee Type.
		///    The line item setup code will auto-generate as "Trade License – (LicenseType) Code - Fee Type Description"
		/// 
		/// 2) A new Bill Type Line Item Setup record linking the newly created Line Item Setup (1) to the Trade License BTRN.
		/// 
		/// 3) A new Fee Type Line Item Setup Link between the newly created Line Item Setup and Fee Type record.
        /// </summary>
		public override Result Add()
		{
			// Each step below adds to this Result with +=, so one failure anywhere makes the final
			// check roll back the whole transaction.
			Result addResult = Result.Success;
			
			// The same transaction name must be passed to the commit and rollback calls below.
			addResult = BeginTransaction("A_1023_3877");
			
			if(addResult.IsSuccess)
			{
				try
				{
					// AddInternal writes the fee type itself. The billing records are written only
					// after it succeeds, and only when the billing server license is held;
					// otherwise the fee type alone is committed.
					addResult = AddInternal();					

					if (addResult.IsSuccess  && this.UserInfo.HasPurchasedServerLicense("SELTAVO Billing"))
					{                        
                        // Load runs before FeeTypeKey is copied into the link record further down.
                        addResult += Load();                        

                        if (addResult.IsSuccess)
						{
							// The components are created by class name. The null check below
							// covers only the link and the setup; if either is null, no billing
							// records are written and the fee type still commits.
							IFeeTypeLineItemSetupLink lFeeTypeLineItemSetupLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.SELTAVO.FeeTypeLineItemSetupLink", null, UserInfo);

							ILineItemSetup lLineItemSetup  = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);	

							IBillTypeLineItemSetup lBillTypeLineItemSetup = (IBillTypeLineItemSetup)ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup", null, UserInfo); 
						
							if(lFeeTypeLineItemSetupLink != null && lLineItemSetup != null)
							{
								// Builds the setup code from the license type and the fee
								// description. For example, license type "FOOD" and description
								// "Permit Fee" give "Trade License-FOOD-Permit Fee"; the same text
								// is also used as PrintText.
								string lLineItemSetupCode = "Trade License-" + this.LicenseType.LicenseType + "-" + this.FeeDescription;
                                
                                // Reading IsDelinquencyExempt may run GetBillingInfo. If that
                                // finds no link, the value assigned through the setter is used.
                                if (this.IsDelinquencyExempt == true)
                                {
                                    lLineItemSetup.IsDelinquencyExempt = true; 
                                }
                                else
                                {
                                    lLineItemSetup.IsDelinquencyExempt = false;
                                }
                                // Add stores only the penalty code text on the setup, whereas
                                // Update resolves the code to a PenaltyCodeKey.
                                lLineItemSetup.PenaltyCode.Code = this.PenaltyCode;
                                lLineItemSetup.Code = lLineItemSetupCode;
                                lLineItemSetup.EffectiveDate = this.EffectiveDate;
                                lLineItemSetup.ExpireDate = this.ExpireDate;
                                lLineItemSetup.PrintText = lLineItemSetupCode;
                                lLineItemSetup.Description = this.LicenseType.LicenseType;
								lLineItemSetup.BillingFamily = BillingFamily.ApplicationLicensizing;
								
                                // Maps the fee class to the setup type: Initial or Application
                                // gives AddOn, Renewal gives Renewal, and any other class gives
                                // AdditionalProcessState. Update uses the same mapping.
                                if (this.FeeClass == ApplicationFeeType.Initial  || this.FeeClass == ApplicationFeeType.Application)
                                {
                                    lLineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.AddOn;
                                }
                                else if (this.FeeClass == ApplicationFeeType.Renewal)
                                {
                                    lLineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.Renewal;
                                }
                                else
                                {
                                    lLineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.AdditionalProcessState;
                                }
                                
                                // The setup is added first and then reloaded on success; its
                                // LineItemSetupKey is then copied into the fee-type link.
                                addResult += lLineItemSetup.Add();

                                if (addResult.IsSuccess)
                                {
                                    addResult += lLineItemSetup.Load();
                                }

                                if (addResult.IsSuccess)
								{
									// The link ties the new setup's key to this fee type under the
									// Trade_Licensing product family. GetBillingInfo and Update
									// later look the link up by the fee type key.
									lFeeTypeLineItemSetupLink.LineItemSetup.LineItemSetupKey = lLineItemSetup.LineItemSetupKey;
                                    lFeeTypeLineItemSetupLink.FeeType = this.FeeTypeKey;
                                    lFeeTypeLineItemSetupLink.SELTAVOProductFamily = SELTAVOProductFamily.Trade_Licensing;
                                    addResult += lFeeTypeLineItemSetupLink.Add();
                                    // Clears the cache so the next property read reloads the
                                    // values from the stored setup.
                                    m_IsGotBillingInfo = false;
									// The bill type link is added even if the fee-type link add
									// just failed; the accumulated failure still forces a
									// rollback.
									lBillTypeLineItemSetup.LineItemSetup = lLineItemSetup;
                                    // The bill type comes from the license type's BillTypeKey.
                                    lBillTypeLineItemSetup.BillType.BillTypeKey = this.LicenseType.BillTypeKey;
									addResult += lBillTypeLineItemSetup.Add();
								}
							}
						}						
					}
                   					
					if (addResult.IsSuccess)
					{
						// Plain assignment here, so on success the returned Result is the commit
						// result alone and earlier messages are dropped.
						addResult = CommitTransaction("A_1023_3877");
					} 
					else 
						{
							// += keeps the earlier failure details alongside the rollback result.
							addResult += RollBackTransaction("A_1023_3877");
						}
				}
				catch(Exception e)
				{
					// Any exception rolls back and adds error 2031 wrapping the exception, so
					// nothing escapes to the caller.
					addResult += RollBackTransaction("A_1023_3877");
					addResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return addResult;	
		}

        /// <summary>
        /// Update()  - Overrides SELTAVO.FeeTypeBase.cs 
        /// 
		/// The Line Item Setup record linked to the Fee Type is updated with the DelinquentExempt, PenaltyCode property values
		/// and the code, dates, description and type indicator of the Fee Type.
		///    The line item setup code will auto-generate as "Trade License – (LicenseType) Code - Fee Type Description"
        /// </summary>
		public override Result Update()
		{
			Result updateResult = Result.Success;

			// Uses its own transaction name, which must match the commit and rollback calls at the
			// end.
			updateResult = BeginTransaction("U_1023_3877");
			
			if(updateResult.IsSuccess)
			{
				try
				{
					// UpdateInternal saves the fee type; the billing setup is rewritten only after
					// it succeeds and only with the billing server license.
					updateResult = UpdateInternal();

					if (updateResult.IsSuccess  && this.UserInfo.HasPurchasedServerLicense("SELTAVO Billing"))
					{
						IFeeTypeLineItemSetupLink lFeeTypeLineItemSetupLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.SELTAVO.FeeTypeLineItemSetupLink", null, UserInfo);

						ILineItemSetup lLineItemSetup  = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);	
						
						// The penalty code component is needed to turn the code text into a key.
						// If any of the three components is null, the billing step is skipped and
						// the fee type update still commits.
						IPenaltyCode lPenaltyCode = (IPenaltyCode)ServerApplication.NewComponent("Welririx.Billing.PenaltyCode", null, UserInfo);
							
						if(lFeeTypeLineItemSetupLink != null && lLineItemSetup != null && lPenaltyCode!= null)
						{
							DBOperativeCollection attributes = new DBOperativeCollection();
							// Same two-condition filter (fee type key plus product family) as
							// GetBillingInfo uses.
							attributes.Add(new IDOperativeByCommonID("SELTAVO", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equals, this.FeeTypeKey));
							attributes.Add(new IDOperativeByCommonID("SELTAVO", "FeeTypeLineItemSetupLink.SELTAVOProductFamily", ComparisonOperator.Equals, 5));
							
							// Plain assignment replaces the successful UpdateInternal result with
							// the link load result.
							updateResult = lFeeTypeLineItemSetupLink.Load(attributes);							

							if(updateResult.IsSuccess)
							{
								lLineItemSetup.LineItemSetupKey = lFeeTypeLineItemSetupLink.LineItemSetup.LineItemSetupKey;
								
								updateResult += lLineItemSetup.LoadByKey();

                                // A missing setup adds error 3877999 in the else branch, which
                                // forces a rollback of the fee type update as well.
                                if (updateResult.IsSuccess && updateResult.IsNoDataFound == false)
                                {
                                    string lLineItemSetupCode = "Trade License-" + this.LicenseType.LicenseType + "-" + this.FeeDescription;

                                    // If the cache is not loaded, this read reloads the stored
                                    // setup and replaces any value assigned through the setter
                                    // before Update was called.
                                    if (this.IsDelinquencyExempt == true)
                                    {
                                        lLineItemSetup.IsDelinquencyExempt = true;
                                    }
                                    else
                                    {
                                        lLineItemSetup.IsDelinquencyExempt = false;
                                    }

                                    lPenaltyCode.Code = this.PenaltyCode;

                                    // A null PenaltyCode throws here; the catch block then rolls
                                    // back and adds error 2032.
                                    if (this.PenaltyCode.Trim() != "")
                                    {
                                        // Looks the code up by its ID. If it is found, its key
                                        // goes on the setup; if not, a Fatal result is added,
                                        // which fails the update.
                                        updateResult += lPenaltyCode.LoadByID();

                                        if (updateResult.IsSuccess && updateResult.IsNoDataFound == false)
                                        {
                                            lLineItemSetup.PenaltyCode.PenaltyCodeKey = lPenaltyCode.PenaltyCodeKey;
                                        }
                                        else
                                        {
                                            updateResult += new Result(3877999, ResultSeverity.Fatal, "PenaltyCode is not a valid record. Cannot update fee type.");
                                        }
                                    }
                                    else
                                    {
                                        // A blank penalty code stores key 1 on the setup in place
                                        // of a looked-up key.
                                        lLineItemSetup.PenaltyCode.PenaltyCodeKey = 1;
                                    }

                                    lLineItemSetup.Code = lLineItemSetupCode;
                                    lLineItemSetup.EffectiveDate = this.EffectiveDate;
                                    lLineItemSetup.ExpireDate = this.ExpireDate;
                                    lLineItemSetup.PrintText = lLineItemSetupCode;
                                    lLineItemSetup.Description = this.LicenseType.LicenseType;
                                    lLineItemSetup.BillingFamily = BillingFamily.ApplicationLicensizing;

                                    if (this.FeeClass == ApplicationFeeType.Initial || this.FeeClass == ApplicationFeeType.Application)
                                    {
                                        lLineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.AddOn;
                                    }
                                    else if (this.FeeClass == ApplicationFeeType.Renewal)
                                    {
                                        lLineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.Renewal;
                                    }
                                    else
                                    {
                                        lLineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.AdditionalProcessState;
                                    }


                                    // Skips writing the setup when an earlier step, such as an
                                    // invalid penalty code, has already failed.
                                    if (updateResult.IsSuccess)
                                    {
                                        updateResult += lLineItemSetup.Update();
                                    }
                                    // Clears the cache so later reads see the stored values.
                                    m_IsGotBillingInfo = false;                                    
                                }
                                else
                                {
                                    updateResult += new Result(3877999, ResultSeverity.Error, "There is no line item setup created for this fee type. Cannot update fee type.");
                                    m_IsGotBillingInfo = false;
                                }                                
							}
						}
					}
					
					if (updateResult.IsSuccess)
					{
						// Unlike Add, the commit result is added with +=, so informational results
						// from earlier steps are kept.
						updateResult += CommitTransaction("U_1023_3877");
					} 
					else 
					{
						updateResult += RollBackTransaction("U_1023_3877");
					}                    
                }
				catch(Exception e)
				{
					updateResult += RollBackTransaction("U_1023_3877");
					// Error 2032 wraps the exception after the rollback.
					updateResult += new Result(2032, ResultSeverity.Error, e);
				}
				
			}
			return updateResult;	
		}


		
		#region Implement IFeeTypeCommon - member access

		/// <summary>
		/// Read-only pass-throughs to FeeLibraryType that satisfy IFeeTypeCommon; only FeeCode and
		/// FeeDescription also have setters.
		/// </summary>
		public bool IsWaivable
		{
			get
			{
				return this.FeeLibraryType.IsWaivable;			
			}
		}
		public bool UseInJobEstimation
		{
			get
			{
				return this.FeeLibraryType.UseInJobEstimation;			
			}
		}
		public bool IsSurcharge
		{
			get
			{
				return this.FeeLibraryType.IsSurcharge;			
			}
		}
		public bool IsRefundable
		{
			get
			{
				return this.FeeLibraryType.IsRefundable;			
			}
		}
		public Welririx.SELTAVO.IFeeType InitialDepositFeeLibraryType
		{
			get
			{
				return this.FeeLibraryType.InitialDepositFee;			
			}
		}
		public Welririx.SELTAVO.ApplicationFeeType FeeClass
		{
			get
			{
				return this.FeeLibraryType.FeeClass;			
			}
		}
		public Welririx.SELTAVO.IFeeGroup FeeGroup
		{
			get
			{
				return this.FeeLibraryType.FeeGroup;			
			}
		}
		public string FeeCode
		{
			get
			{
				return this.FeeLibraryType.FeeCode;			
			}
			set
			{
				this.FeeLibraryType.FeeCode = value;			
			}
		}

		public Welririx.Resources.IBudgetNumber DestinationBudgetNumber
		{
			get
			{
				return this.FeeLibraryType.DestinationBudgetNumber;
			}
		}

		public Welririx.Resources.IBudgetNumber SourceBudgetNumber
		{
			get
			{
				return this.FeeLibraryType.SourceBudgetNumber;
			}
		}
		public bool AutoPayFee
		{
			get
			{
				return this.FeeLibraryType.AutoPayFee;
			}
		}
		public short PaymentOrder
		{
			get
			{
				return this.FeeLibraryType.PaymentOrder;			
			}
		}
		public short CalculationOrder
		{
			get
			{
				return this.FeeLibraryType.CalculationOrder;			
			}
		}
		public int PaymentMethodFlag
		{
			get
			{
				return this.FeeLibraryType.PaymentMethodFlag;			
			}
		}
		public string FeeDescription
		{
			get
			{
				return this.FeeLibraryType.FeeDescription;			
			}
			set
			{
				this.FeeLibraryType.FeeDescription = value;			
			}
		}
		public string DynamicPORTALDescription
		{
			get
			{
				return this.FeeLibraryType.DynamicPORTALDescription;			
			}
		}
		public string Comments
		{
			get
			{
				return this.FeeLibraryType.Comments;			
			}
		}
		public string AccountPrefix
		{
			get
			{
				return this.FeeLibraryType.AccountPrefix;			
			}
		}
		/// <summary>
		/// UsedFor reads the library type's AtCostUsedFor property.
		/// </summary>
		public Welririx.SELTAVO.FeeTypeUsedFor UsedFor
		{
			get
			{
				return this.FeeLibraryType.AtCostUsedFor;			
			}
		}
		
		/// <summary>
		/// Values that come from the current fee type version fall back to the type default, null,
		/// 0 or false when CurrentFeeTypeVersion is null, so callers get no exception for a library
		/// type without a version.
		/// </summary>
		public Welririx.SELTAVO.SELTAVOFeeValueCalcType ValueCalculationType
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.ValueCalculationType;
				}
				return default(Welririx.SELTAVO.SELTAVOFeeValueCalcType);
			}
		}
		public Welririx.Core.IEventHandler ValueFormula
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.ValueFormula;
				}
				return null;
			}
		}
		public double Value
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.Value;
				}
				return 0.0;
			}
		}
		public Welririx.SELTAVO.SELTAVOFeeQuantityCalcType QuantityCalculationType
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.QuantityCalculationType;
				}
				return default(Welririx.SELTAVO.SELTAVOFeeQuantityCalcType);
			}
		}
		public Welririx.Core.IEventHandler QuantityFormula
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.QuantityFormula;
				}
				return null;
			}
		}
		public double Quantity
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.Quantity;
				}
				return 0.0;
			}
		}
		public Welririx.SELTAVO.SELTAVOFeeMinBalanceCalcType MinimumBalanceCalculationType
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceCalculationType;
				}
				return default(Welririx.SELTAVO.SELTAVOFeeMinBalanceCalcType);
			}
		}
		public Welririx.Core.IEventHandler MinimumBalanceFormula
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceFormula;
				}
				return null;
			}
		}
        /// <summary>
        /// Amount fallbacks are decimal zero, matching the decimal return type.
        /// </summary>
        public decimal MinimumBalance
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MinimumBalance;
				}
                return 0.0M; 
			}
		}
		public bool UseMinimumFeeAmount
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.UseMinimumFeeAmount;
				}
				return false;
			}
		}
        public decimal MinimumFeeAmount
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MinimumFeeAmount;
				}
                return 0.0M; 
			}
		}
		public bool UseMaximumFeeAmount
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.UseMaximumFeeAmount;
				}
				return false;
			}
		}
        public decimal MaximumFeeAmount
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.MaximumFeeAmount;
				}
                return 0.0M;
			}
		}
		/// <summary>
		/// Add and Update copy these dates onto the billing line item setup.
		/// </summary>
		public System.DateTime EffectiveDate
		{
			get
			{
				return this.FeeLibraryType.EffectiveDate;			
			}
		}
		public System.DateTime ExpireDate
		{
			get
			{
				return this.FeeLibraryType.ExpireDate;			
			}
		}
		public Welririx.Core.IEventHandler ValueRateTableFormula
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.ValueRateTableFormula;
				}
				return null;
			}
		}
		public Welririx.Resources.RateTable.IRateCode ValueRateCode
		{
			get
			{
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return this.FeeLibraryType.CurrentFeeTypeVersion.ValueRateCode;
				}
				return null;
			}
		}
		#endregion
		/// <summary>
		/// For a non-key inquiry, an empty FEEGROUP is changed to a single space before the base
		/// inquiry runs. The schema lookup result is then overwritten by the base.Inquire result.
		/// </summary>
		public override Result Inquire(bool ByKey)
		{
			Result result = Result.Success;
			if (!ByKey)
			{
				SchemaTable schema = null;
				result = this.GetTheSchemaTable(out schema);
				// The value is cast to string; a null value does not equal "", so it is left as
				// is.
				if (result.IsSuccess && ((string)this.GetDataValue("FEEGROUP") == ""))
				{
					SetDataValue("FEEGROUP", " ");
				}
			}
			result = base.Inquire(ByKey);
			return result;
		}

		#region Surcharge Fee calculation

		/// <summary>
		/// Resets the version's Quantity to zero and adds the TotalAmount of each qualifying fee.
		/// For example, with CalculationOrder 3 and fees A (order 1, 100), B (order 3, not a
		/// surcharge, 50) and C (order 3, surcharge, 20): nLastOrder 5 gives 150 and nLastOrder 3
		/// gives 50. It always returns Success.
		/// </summary>
		public Result CalculateSurchargeFee(ArrayList FeeTypeList, int nLastOrder)
		{
			Result result = Result.Success;			
			// result is Success here, so this block always runs.
			if (result.IsSuccess)
			{
				// CurrentFeeTypeVersion is not null-checked in this method, unlike the property
				// getters; a null version throws.
				this.FeeLibraryType.CurrentFeeTypeVersion.Quantity = 0;	// debatable, but for now...
				foreach (object obj in FeeTypeList)
				{
					// Each list item must be an IFee or null; any other type throws
					// InvalidCastException, while null items are skipped.
					Welririx.SELTAVO.IFee fee = (Welririx.SELTAVO.IFee)obj;
	
					if ((fee != null))
					{
						// surcharge fees with the same CalcOrder as the current surcharge fee type never count;
						// when the last order is the current CalcOrder, only fees with that same CalcOrder count
						if (nLastOrder != this.CalculationOrder || fee.CalculationOrder == this.CalculationOrder)
						{
							if (!fee.IsSurchargeFee || fee.CalculationOrder != this.CalculationOrder)
							{
								// TotalAmount is cast to double because Quantity is a double.
								this.FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)(fee.TotalAmount);
							}
						}
					}
				}
			}
			return result;
		}

		#endregion

		#region Get Fee Types Related to License Type

		/// <summary>
		/// Builds a query from whichever search fields are set on this instance and returns the
		/// matching fee types in a pager. ds stays null if execution does not fill it.
		/// </summary>
		public Result GetFeeTypes(out DataSetPager ds)
		{
			Result result = Result.Success;
			// ds is an out parameter, so it must be assigned before any return.
			ds = null;

			//build sql
			SqlBuilder sBuilder= new SqlBuilder(UserInfo.UsersDefaultProvider);
			// The builder is initialized before any conditions or tables are added.
			sBuilder.InitializeQuery();
			
			// Text filters are prefix matches (value plus "%"); a null, empty or single-space
			// value adds no filter. Inquire writes that single space for an empty fee group.
			DBOperativeCollection dbOps = new DBOperativeCollection();
            //Fee code
			if (this.FeeCode != null && this.FeeCode.Length > 0 && !this.FeeCode.Equals(" "))
			{				
				// For example, FeeCode "TL" matches codes such as "TL01" and "TLX".
				dbOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeCode", ComparisonOperator.Like, this.FeeCode + "%"));
			}
            //fee group
			if (this.FeeGroup != null && ((IComponentCode)(this.FeeGroup)).Code.Length > 0 && !((IComponentCode)(this.FeeGroup)).Code.Equals(" "))
			{                
				dbOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeGroup", ComparisonOperator.Like, ((IComponentCode)(this.FeeGroup)).Code + "%"));
			}
            //fee desc
            if (this.FeeDescription != null && this.FeeDescription.Length > 0 && !this.FeeDescription.Equals(" "))
            {
                dbOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeDescription", ComparisonOperator.Like, this.FeeDescription + "%"));
            }
            //License type key
            if (this.LicenseType.LicenseTypeKey > 1)
            {
                // A license type key of 1 or less adds no filter.
                dbOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.LicenseType", ComparisonOperator.Equals, this.LicenseType.LicenseTypeKey));
            }
            //process state key
            if (this.AddOnProcessState.ProcessStateKey > 1)
            {
                // The add-on process state key follows the same rule: 1 or less adds no filter.
                dbOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.AddOnProcessState", ComparisonOperator.Equals, this.AddOnProcessState.ProcessStateKey));
            }
            //fee class
			if (this.FeeClass != 0)
			{
				// A FeeClass of 0 adds no class filter.
				dbOps.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeClass", ComparisonOperator.Equals, this.FeeClass));
            }

            // The effective-date check pairs an IsNull test with a "not after now" test and adds
            // them to dbOps as one nested group.
            DBOperativeCollection dbEffectiveInformation = new DBOperativeCollection();            
            dbEffectiveInformation.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
            dbEffectiveInformation.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanEqual, ServerApplication.GetDateNow()));

            dbOps.Add(new IDOpNestCollection(dbEffectiveInformation, Concatinator.And, Concatinator.Default));

            // The expire-date check works the same way: an IsNull test paired with a "later than
            // now" test, added as a second nested group.
            DBOperativeCollection dbEffectiveInformation2 = new DBOperativeCollection();

            dbEffectiveInformation2.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
            dbEffectiveInformation2.Add(new IDOperativeByCommonID("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));           
            
            dbOps.Add(new IDOpNestCollection(dbEffectiveInformation2, Concatinator.And, Concatinator.Default));
            
            //Build where clause
            if (dbOps.Count > 0)
            {
                //Build where clause
                sBuilder.SetAllWhereOperatives(dbOps);
            }
            //Build query
           	sBuilder.AddTableToQuery("SELTAVO.TradeLicense", "FeeType");
            // Joins in the license type and the fee library type so their columns can be selected
            // and filtered.
            sBuilder.AddTableToQuery("SELTAVO.TradeLicense", "FeeType.LicenseType");
            sBuilder.AddTableToQuery("SELTAVO.TradeLicense", "FeeType.FeeLibraryType");

            //select columns
            sBuilder.AddSelectColumn("SELTAVO.TradeLicense", "FeeType.LicenseType.LicenseType");
            sBuilder.AddSelectColumn("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeCode");
            sBuilder.AddSelectColumn("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeGroup");
            sBuilder.AddSelectColumn("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeDescription");
            sBuilder.AddSelectColumn("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.EffectiveDate");
            sBuilder.AddSelectColumn("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.ExpireDate");
            // FeeTypeKey is selected so callers can load a chosen row by key.
            sBuilder.AddSelectColumn("SELTAVO.TradeLicense", "FeeType.FeeTypeKey");

			//order by
			sBuilder.AddOrderBy("SELTAVO.TradeLicense", "FeeType.LicenseType.LicenseType");
			sBuilder.AddOrderBy("SELTAVO.TradeLicense", "FeeType.FeeLibraryType.FeeDescription");			

			// Runs the query and fills ds; the Result reports any failure.
			result = sBuilder.ExecuteSql(ref ds);

			return result;
		}

		#endregion

        /// <summary>
        /// Finds this fee type's link record, loads the linked line item setup by key, and copies
        /// its delinquency flag and penalty code into the cache. The fields and the cache flag
        /// change only when both records are found; otherwise they keep their previous values.
        /// </summary>
        private Result GetBillingInfo()
        {
            Result gbResult = Result.Success;
            IFeeTypeLineItemSetupLink lFeeTypeLineItemSetupLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.SELTAVO.FeeTypeLineItemSetupLink", null, UserInfo);

            ILineItemSetup lLineItemSetup = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);


            if (lFeeTypeLineItemSetupLink != null && lLineItemSetup != null)
            {
                DBOperativeCollection attributes = new DBOperativeCollection();
                attributes.Add(new IDOperativeByCommonID("SELTAVO", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equals, this.FeeTypeKey));
                // Same filter as Update; the number is used as it stands.
                attributes.Add(new IDOperativeByCommonID("SELTAVO", "FeeTypeLineItemSetupLink.SELTAVOProductFamily", ComparisonOperator.Equals, 5));

                gbResult = lFeeTypeLineItemSetupLink.Load(attributes);

                // A missing link leaves the cache flag false, so each later property read repeats
                // this lookup.
                if (gbResult.IsSuccess && gbResult.IsNoDataFound == false)
                {
                    lLineItemSetup.LineItemSetupKey = lFeeTypeLineItemSetupLink.LineItemSetup.LineItemSetupKey;

                    gbResult += lLineItemSetup.LoadByKey();

                    if (gbResult.IsSuccess && gbResult.IsNoDataFound == false)
                    {
                        if (lLineItemSetup.IsDelinquencyExempt)
                        {                           
                            m_IsDelinquencyExempt = true;
                        }
                        else
                        {
                            m_IsDelinquencyExempt = false;
                        }
                        // The code is copied as text, which Update later resolves back to a key.
                        m_PenaltyCode = lLineItemSetup.PenaltyCode.Code.ToString();
                        m_IsGotBillingInfo = true;
                    }
                }                

            }

            return gbResult;
        }

        /// <summary>
        /// Delete () - Overrides FeeTypeBase
        /// </summary>
        public override Result Delete()
        {
            Result addResult = Result.Success;

            addResult = BeginTransaction("D_1023_3877");

            if (addResult.IsSuccess)
            {
                try
                {
                    addResult = DeleteInternal();

                    if (addResult.IsSuccess)
                    {
                        // Plain assignment, so on success the commit result alone is returned.
                        addResult = CommitTransaction("D_1023_3877");
                    }
                    else
                    {
                        addResult += RollBackTransaction("D_1023_3877");
                    }
                }
                catch (Exception e)
                {
                    addResult += RollBackTransaction("D_1023_3877");
                    // Error 2033 wraps the exception after the rollback.
                    addResult += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return addResult;
        }
	}
}
