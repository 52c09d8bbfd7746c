using System;
using Dortevan.Communications.Core;

namespace Dortevan.Communications
{
    public class ReportLogOptions : AvpLogOptionsClass
    {
        public LogAddinOptions LogPrefix
        {
            get { return PrefixOptions; }
            set { PrefixOptions = value; }
        }

        public LogSaveModeOptions LogSaveMode
        {
            get { return SaveMode; }
            set { SaveMode = value; }
        }

        public LogAddinOptions LogSuffix
        {
            get { return SuffixOptions; }
            set { SuffixOptions = value; }
        }

        public LogTerminateOptions LogTermination
        {
            get { return TerminateOption; }
            set { TerminateOption = value; }
        }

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
