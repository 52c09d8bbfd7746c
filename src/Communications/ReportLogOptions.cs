/*
 * Extends the log options class with properties typed as local enums; each property casts to and
 * from the base class's own enum by number.
 */
using System;
using Dortevan.Communications.Core;

namespace Dortevan.Communications
{
    public class ReportLogOptions : AvpLogOptionsClass
    {
        /// <summary>
        /// The casts keep the numeric value, so each local enum member must equal the base enum
        /// value it stands for.
        /// </summary>
        public LogAddinOptions LogPrefix
        {
            get { return (LogAddinOptions)PrefixOptions; }
            set { PrefixOptions = (tagLOG_ADDIN_OPTIONS)value; }
        }

        public LogSaveModeOptions LogSaveMode
        {
            get { return (LogSaveModeOptions)SaveMode; }
            set { SaveMode = (tagLOG_SAVE_MODE)value; }
        }

        public LogAddinOptions LogSuffix
        {
            get { return (LogAddinOptions)SuffixOptions; }
            set { SuffixOptions = (tagLOG_ADDIN_OPTIONS)value; }
        }

        public LogTerminateOptions LogTermination
        {
            get { return (LogTerminateOptions)TerminateOption; }
            set { TerminateOption = (tagLOG_TERMINATE_OPT)value; }
        }

        /// <summary>
        /// Flag values combine bitwise; e.g. ADDIN_DATE | ADDIN_TIME is 3 and adds both the date
        /// and the time.
        /// </summary>
        [Flags]
        public enum LogAddinOptions
        {
            ADDIN_NONE = 0,
            ADDIN_DATE = 1,
            ADDIN_TIME = 2,
            ADDIN_INSPECTION_STEP_NAME = 4,
            ADDIN_INSPECTION_STATUS = 8,
            ADDIN_COUNT_INSPECTED = 16,
            ADDIN_COUNT_PASSED = 32,
            ADDIN_COUNT_REJECTED = 64
        }

        public enum LogSaveModeOptions
        {
            LOG_SAVE_ALL = 0,
            LOG_SAVE_PASSED = 1,
            LOG_SAVE_FAILED = 2
        }

        public enum LogTerminateOptions
        {
            TERMINATE_AFTER_EACH_RESULT = 0,
            TERMINATE_AT_END_OF_ALL_RESULTS = 1
        }
    }
}
