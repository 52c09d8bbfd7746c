/*
 * Defines two plain enums of named slots for 1D verification data: one for grade and score series,
 * one for individual result fields. Neither enum sets explicit values, so each member's integer is
 * its position, starting at 0.
 */
namespace Dortevan.Steps.Verify {
    using Dortevan.Internals;
    
    
    /// <summary>
    /// Members take values 0 through 19 in declaration order: ten grade members first (0–9), then
    /// nine score members (10–18).
    /// </summary>
    public enum Verify1DScanDataEnum {
        
        VrScanFinalgrades,
        
        VrScanEDgrades,
        
        VrScanDecodeGrades,
        
        VrScanSCgrades,
        
        VrScanMODgrades,
        
        VrScanMECgrades,
        
        VrScanMRgrades,
        
        VrScanDEFgrades,
        
        VrScanDecabilityGrades,
        
        VrScanQZgrades,
        
        VrScanSCscores,
        
        VrScanMODscores,
        
        VrScanMECscores,
        
        VrScanMRminscores,
        
        VrScanMRmaxscores,
        
        VrScanDEFscores,
        
        VrScanDecabilityScores,
        
        VrScan1QZscores,
        
        VrScan2QZscores,
        
        /// <summary>
        /// Last member, value 19. Inserting a member anywhere above it shifts its value and that of
        /// every member after the insertion.
        /// </summary>
        VrScanNone,
    }
    
    /// <summary>
    /// Implicit values run from 0 for VrType to 66 for VrResultsLength. Any stored or exchanged
    /// integer form of these members depends on this exact order.
    /// </summary>
    public enum VerifyResults1DEnum {
        
        VrType,
        
        VrErrCode,
        
        VrDecodedString,
        
        VrDataLen,
        
        VrSymType,
        
        VrApSize,
        
        VrDmgPercent,
        
        VrPolarity,
        
        VrGrade,
        
        VrGradeReported,
        
        VrErrMsg,
        
        VrXDim,
        
        VrGlobThresh,
        
        VrDecGrade,
        
        VrDecodabilityGrade,
        
        VrEdgeDetermGrade,
        
        VrSymConGrade,
        
        VrMinRefGrade,
        
        VrMinEdgeConGrade,
        
        VrModGrade,
        
        VrDefectsGrade,
        
        VrQuietZoneGrade,
        
        VrCalStatus,
        
        VrCalTargSize1,
        
        VrCalTargSize2,
        
        VrCalTargRmin,
        
        VrCalTargRmax,
        
        VrCalTargMaxExp,
        
        VrProCtrlOn,
        
        /// <summary>
        /// From here most members come in On, Good, Fair triples for one parameter. For example,
        /// VrEdgeDetermOn, VrEdgeDetermGood and VrEdgeDetermFair take 32, 33 and 34.
        /// </summary>
        VrGlobalRangeOn,
        
        VrGlobalGood,
        
        VrGlobalFair,
        
        VrEdgeDetermOn,
        
        VrEdgeDetermGood,
        
        VrEdgeDetermFair,
        
        VrDecodeOn,
        
        VrDecodeGood,
        
        VrDecodeFair,
        
        VrSymConOn,
        
        VrSymConGood,
        
        VrSymConFair,
        
        VrMinRefOn,
        
        VrMinRefGood,
        
        VrMinRefFair,
        
        VrMinEdgeConOn,
        
        VrMinEdgeConGood,
        
        VrMinEdgeConFair,
        
        VrModOn,
        
        VrModGood,
        
        VrModFair,
        
        VrDefectsOn,
        
        VrDefectsGood,
        
        VrDefectsFair,
        
        VrDecodabilityOn,
        
        VrDecodabilityGood,
        
        VrDecodabilityFair,
        
        VrQuietZoneOn,
        
        VrQuietZoneGood,
        
        VrQuietZoneFair,
        
        VrGoodStatus,
        
        VrFairStatus,
        
        VrPoorStatus,
        
        VrUnits,
        
        VrBarWidth,
        
        VrSetupNotes,
        
        VrCalStateAndDate,
        
        /// <summary>
        /// Value 66, equal to the number of members declared before it.
        /// </summary>
        VrResultsLength,
    }
}
