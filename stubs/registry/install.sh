#!/bin/bash
# Stand-in for the product's installer: writes into Mono's registry (HKLM) the values that the
# installer would, and puts the help viewer stand-in where the help library looks for it.
# Usage: stubs/registry/install.sh <install folder>   (default: /tmp/mil-install)
set -e
root="$(cd "$(dirname "$0")/../.." && pwd)"
dir="${1:-/tmp/mil-install}"
mkdir -p "$dir/Tools"
# The help library names its viewer with backslashes: "<INSTALLDIR>tools\HelpViewer\HelpViewer.exe".
mkdir -p "$dir/tools/HelpViewer"
# Mono finds the file through the folders, then loads it by the name with backslashes: both are there.
cp "$root/stubs/HelpViewer/bin/Debug/net48/HelpViewer.exe" "$dir/tools/HelpViewer/HelpViewer.exe"
cp "$root/stubs/HelpViewer/bin/Debug/net48/HelpViewer.exe" "$dir/tools\\HelpViewer\\HelpViewer.exe"
# The help's list of installed systems, read by the Visual Studio extension as
# "<Directory>\MIL\DOC\mil_help\content\DynamicInfo\installedBoards.js" (one name with backslashes here).
printf 'var installedBoards = [\n"host_system",\n];\n' > "$dir/MIL\\DOC\\mil_help\\content\\DynamicInfo\\installedBoards.js"
csharp -e "
var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"Software\\Matrox\\TordeTra\");
k.SetValue(\"Directory\", \"$dir\");
var i = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"Software\\Matrox\\TordeTra\\Runtime\\Install\");
i.SetValue(\"INSTALLDIR\", \"$dir/\");
i.SetValue(\"DocMode\", 1);
k.Close(); i.Close();"
# The board installer's keys that the firmware updater reads: one per board model of the native
# stand-in (stubs/native/mil.c), BoardName = the model's system descriptor.
csharp -e "
foreach (var b in new[] { new[] { \"Concord PoE\", \"M_SYSTEM_CONCORD_POE\" }, new[] { \"Rapixo CXP\", \"M_SYSTEM_RAPIXOCXP\" } }) {
  var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\\Matrox\\Imaging board\\\" + b[0]);
  k.SetValue(\"BoardName\", b[1]); k.Close(); }"
echo "installed in $dir"
