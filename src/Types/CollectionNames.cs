// Other names that the files give to the collection interfaces of the process state status check's
// children; each is the interface of the same collection.
global using IProcessStateConditionStatusChecks = Welririx.SELTAVO.TradeLicense.IProcessStateConditionStatusCheckCollection;
global using IProcessStateInspectionStatusChecks = Welririx.SELTAVO.TradeLicense.IProcessStateInspectionStatusCheckCollection;
global using IProcessStateReviewStatusChecks = Welririx.SELTAVO.TradeLicense.IProcessStateReviewStatusCheckCollection;
