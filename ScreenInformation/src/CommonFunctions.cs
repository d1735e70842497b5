using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ScreenInformation
{
    /// <summary>
    /// Helpers of the IEC editors of the screen form that work on the workbench's project database
    /// (K5.DBSrv: the variable table of the project). They stand here and not in
    /// ClassList.CommonFunctions because ClassList does not reach the workbench.
    /// </summary>
    internal static class CommonFunctions
    {
        // Status codes of the variable table, as the database server returns them
        private const int STATUS_NOTFOUND = 1;
        private const int STATUS_DUPLICATE = 3;

        /// <summary>
        /// Stores a variable the user picked in the variable table: pName in group pGroup (0 Global,
        /// 1 Retain, 2 the local group named by the part of pName before '/'), of type pTypeName with
        /// string length pLength and initial value pInitValue. Returns 0 when done, 3 when the name
        /// already stands in the other global group, else the database's error code.
        /// </summary>
        public static int InsertIntoVariableTable(string pName, string pTypeName, byte pGroup, byte pLength, string pInitValue)
        {
            uint hClient = ClassList.CommonConstants.g_hDBClient, hProject = ClassList.CommonConstants.g_hDBProject;
            string groupName = pGroup == 0 ? "(Global)" : "(Retain)";
            string varName = pName;
            if (pGroup == 2)
            {
                int slash = pName.LastIndexOf('/');
                groupName = slash < 0 ? "" : pName.Substring(0, slash);
                varName = pName.Substring(slash + 1);
            }
            uint hGroup = K5.DBSrv.FindGroup(hClient, hProject, groupName);
            uint hVar = hGroup == 0 ? 0 : K5.DBSrv.FindVarInGroup(hClient, hProject, hGroup, varName);
            if (hVar == 0)
                return STATUS_NOTFOUND;
            if (pGroup != 2)
            {
                uint hOther = K5.DBSrv.FindGroup(hClient, hProject, pGroup == 0 ? "(Retain)" : "(Global)");
                if (hOther != 0 && K5.DBSrv.FindVarInGroup(hClient, hProject, hOther, varName) != 0)
                    return STATUS_DUPLICATE;
            }
            uint hType = 0, dim = 0, length = 0, flags = 0;
            K5.DBSrv.GetVarDesc(hClient, hProject, hGroup, hVar, ref hType, ref dim, ref length, ref flags);
            uint hNewType = K5.DBSrv.FindType(hClient, hProject, pTypeName);
            uint status = K5.DBSrv.SetVarDesc(hClient, hProject, hGroup, hVar, hNewType != 0 ? hNewType : hType, dim, pLength, flags);
            if (status == 0)
                status = K5.DBSrv.SetVarInitValue(hClient, hProject, hGroup, hVar, pInitValue);
            return (int)status;
        }

        /// <summary>
        /// Name of the project instance the editors show in debug: the folder of the open project
        /// (its file path without the project extension), which the connected controller runs.
        /// </summary>
        public static void GetInstanceNameToUse(ref string pInstanceName)
        {
            string path = ClassList.CommonConstants.g_ProjectPath;
            string ext = ClassList.CommonConstants.ProjectExtension;
            if (!string.IsNullOrEmpty(path) && path.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
                path = path.Substring(0, path.Length - ext.Length);
            pInstanceName = path;
        }

        /// <summary>
        /// The function block instances of the project: each variable of a function block type with
        /// its group ("(Global)", "(Retain)" or the program's local group).
        /// </summary>
        public static ArrayList GetFBDObjectList()
        {
            ArrayList instances = new ArrayList();
            uint hClient = ClassList.CommonConstants.g_hDBClient, hProject = ClassList.CommonConstants.g_hDBProject;
            uint[] hGroups = new uint[K5.DBSrv.GetNbGroup(hClient, hProject)];
            uint nGroups = K5.DBSrv.GetGroups(hClient, hProject, hGroups);
            for (int i = 0; i < nGroups; i++)
            {
                uint kind = 0, program = 0, nbVar = 0, groupFlags = 0, retain = 0;
                string group = Marshal.PtrToStringAnsi(K5.DBSrv.GetGroupDesc(hClient, hProject, hGroups[i], ref kind, ref program, ref nbVar, ref groupFlags, ref retain));
                uint[] hVars = new uint[K5.DBSrv.GetNbVar(hClient, hProject, hGroups[i])];
                uint nVars = K5.DBSrv.GetVars(hClient, hProject, hGroups[i], hVars);
                for (int j = 0; j < nVars; j++)
                {
                    uint hType = 0, dim = 0, length = 0, flags = 0, typeKind = 0;
                    string name = Marshal.PtrToStringAnsi(K5.DBSrv.GetVarDesc(hClient, hProject, hGroups[i], hVars[j], ref hType, ref dim, ref length, ref flags));
                    if (K5.DBSrv.GetTypeDesc(hClient, hProject, hType, ref typeKind) == IntPtr.Zero || typeKind != 1)
                        continue;
                    ClassList.CommonConstants.InstanceInfo info = new ClassList.CommonConstants.InstanceInfo();
                    info.strGroup = group;
                    info.strName = name;
                    instances.Add(info);
                }
            }
            return instances;
        }

        /// <summary>The tags of the open project that carry a PLC address (the user's tags, registers and bits).</summary>
        public static ArrayList GetPLCTagAddressFromFlexlinerGlobalTable()
        {
            return new ArrayList(ClassList.ProjectTagInformation.GetUserDefinedTagInformation(ClassList.CommonConstants.SelectedProjectID, true, true));
        }
    }
}
