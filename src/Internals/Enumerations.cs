/*
 * Defines the integer codes for insertion positions, datum and step categories, datum kinds,
 * search options, step state bits and tryout options. The insertion and datum-kind enums use
 * sequential values. The other enums use power-of-two values, so several options can be OR-ed into
 * one int and tested with a mask.
 */
using VBA = stdole;
namespace Dortevan.Internals
{
    /// <summary>
    /// Values run 0 to 3 with no gaps. They are separate choices, not bits to combine.
    /// </summary>
    public enum EnumStepInsert  { siIntoAtEnd,
                                  siIntoAtStart,
                                  siBefore,
                                  siAfter }
    /// <summary>
    /// scOutputDatum takes the implicit value 2. scAllDatums = 0xFFFF sets every bit from 1 through
    /// 0x8000, so masking with it keeps each category here, scPrivateDatum (0x1000) included.
    /// </summary>
    public enum EnumDatumCategory  { scInputDatum = 1,
                                     scOutputDatum,
                                     scResourceDatum = 4,
                                     scDebugDatum = 8,
                                     scPrivateDatum = 0x1000,
                                     scAllDatums = 0xFFFF }
    /// <summary>
    /// Sequential 0 to 3. dtCompoundList's value 3 is numerically equal to dtCompound | dtList (1 |
    /// 2).
    /// </summary>
    public enum EnumDatumType  { dtSimple,
                                 dtCompound,
                                 dtList,
                                 dtCompoundList }
    /// <summary>
    /// sfNone = 0 selects no option. For example, sfCaseInsensitive | sfFindByName gives 5.
    /// </summary>
    public enum EnumSearchFlags  { sfNone = 0,
                                   sfCaseInsensitive = 1,
                                   sfBestMatch = 2,
                                   sfFindByName = 4 }
    /// <summary>
    /// scPostprocStep is implicitly 2. For example, scSetupStep | scPartStep = 12, and 0xFFFF
    /// covers every listed bit.
    /// </summary>
    public enum EnumStepCategory  { scPreprocStep = 1,
                                    scPostprocStep,
                                    scSetupStep = 4,
                                    scPartStep = 8,
                                    scResourceStep = 16,
                                    scPrivateStep = 0x1000,
                                    scAllSteps = 0xFFFF }
    /// <summary>
    /// Fifteen single-bit values from 1 to 16384, so one int can hold any mix. Testing one looks
    /// like (state &amp; STEPFLAG_ENABLED) != 0.
    /// </summary>
    public enum EnumStateFlags  { STEPFLAG_TRAINABLE = 1,
                                  STEPFLAG_TRAINED = 2,
                                  STEPFLAG_PARTCREATE = 4,
                                  STEPFLAG_STOP_ON_TRAIN = 8,
                                  STEPFLAG_IS_EMBEDDED = 16,
                                  STEPFLAG_THREADED = 32,
                                  STEPFLAG_NEED_STAT_TRAIN = 64,
                                  STEPFLAG_CAN_TUNE_PARAMS = 128,
                                  STEPFLAG_DIRTY = 256,
                                  STEPFLAG_ENABLED = 512,
                                  STEPFLAG_INCLUDED_IN_RESULTS = 1024,
                                  STEPFLAG_USES_MONSTER = 2048,
                                  STEPFLAG_VIRGIN = 4096,
                                  STEPFLAG_FIELD = 8192,
                                  STEPFLAG_DISABLE_PRECHECK = 16384 }
    /// <summary>
    /// tryoutClearAll is 0, so assigning it leaves no bit set. For example, tryoutDoAcquire |
    /// tryoutRunInLoop = 3.
    /// </summary>
    public enum ETryoutFlags  { tryoutClearAll,
                                tryoutDoAcquire = 1,
                                tryoutRunInLoop = 2,
                                tryoutUseIO = 4,
                                tryoutUseDelay = 8,
                                tryoutUseTriggers = 16 }
}
