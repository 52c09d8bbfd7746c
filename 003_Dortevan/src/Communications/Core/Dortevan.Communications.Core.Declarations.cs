using System;
using System.Runtime.InteropServices;

namespace Dortevan.Communications.Core
{
    [ComImport, Guid("45A80025-8B0A-5914-9DFC-F6CA661B019B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpLogOptions
    {
    }

    [ComImport, Guid("08933CFD-CAD2-54AE-9A79-551A3ED058BE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpInspDataRecord
    {
    }

    [ComImport, Guid("674E6982-4679-11D6-8EE8-00B0D022C77C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpInspReport : IAvpInspReport
    {
    }

    [ComImport, Guid("3E76E65D-A8A2-11D6-8F23-00B0D022C77C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpInspReportCollection : IAvpInspReportCollection
    {
    }

    [ComImport, Guid("674E697A-4679-11D6-8EE8-00B0D022C77C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpInspStats : IAvpInspStats
    {
    }

    [ComImport, Guid("674E697C-4679-11D6-8EE8-00B0D022C77C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpMemStats : IAvpMemStats
    {
    }

    [ComImport, Guid("519357AB-D1F4-47D4-8487-C5E9E4F85161"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface AvpIOClient : IAvpIOClient
    {
    }
}
