/*
 * Keeps the package and command-set GUIDs as strings for attributes, and parses the command-set
 * string once into a Guid.
 */
using System;

namespace Matrox.MILExtension.MILMenuAndToolBar {
    static class GuidList {
        public const string GuidMenuAndToolBarPkgString = "31e45b80-9823-4309-960a-87e32d4ef1f5";
        public const string GuidMenuAndToolBarCmdSetString = "5d443be7-b1e5-43f7-a79f-8e9f85df89cc";

        public static readonly Guid GuidMenuAndToolBarCmdSet = new Guid(GuidMenuAndToolBarCmdSetString);
    };
}
