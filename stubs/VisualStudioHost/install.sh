#!/bin/bash
# Stand-in for the installers of the imaging library's Visual Studio add-in, of Design Assistant
# and of the .NET SDK: writes into Mono's registry (HKLM) the values that the add-in, its wizards
# and the step wizard read, and lays out the add-in's data files (003_AMilExtensibility90/install),
# the Design Assistant templates and an sn.exe that runs Mono's sn.
# The code joins these folders with backslashes ("<Directory>ActiveMil\Containers\..."): each file
# is put under its folders and, where the code reads it, under its name with backslashes too.
# Usage: stubs/VisualStudioHost/install.sh <install folder>   (default: /tmp/amil-install)
set -e
root="$(cd "$(dirname "$0")/../.." && pwd)"
dir="${1:-/tmp/amil-install}"
mkdir -p "$dir"
dir="$(cd "$dir" && pwd)"

install_tree() {   # <from> <to>: every file under its folders and under its backslash name
    (cd "$1" && find . -type f) | while read -r f; do
        f="${f#./}"
        mkdir -p "$2/$(dirname "$f")"
        cp "$1/$f" "$2/$f"
        cp "$1/$f" "$2/${f//\//\\}"
    done
}
install_tree "$root/003_AMilExtensibility90/install" "$dir"
# The snippet folder is listed as one folder whose name holds the backslashes (the last one too).
snippets='ActiveMil\Containers\VStudio2008\AddIn\Snippets\'
mkdir -p "$dir/$snippets"
cp -r "$dir/ActiveMil/Containers/VStudio2008/AddIn/Snippets/." "$dir/$snippets"
# Tree icons (folder, default snippet, user snippet): a 1x1 GIF each, under both add-in folders.
for version in VStudio2005 VStudio2008; do
    for icon in CLSDFOLD.ICO ActiveMIL.ico USER.gif; do
        echo R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7 | base64 -d > "$dir/ActiveMil\\Containers\\$version\\AddIn\\$icon"
    done
done

da="$dir/DesignAssistant"
install_tree "$root/stubs/VisualStudioHost/DesignAssistant" "$da"
sdk="$dir/SDK"
# The wizard checks "bin\sn.exe" by that name; Mono starts it through the folders: both are there.
mkdir -p "$sdk/bin"
printf '#!/bin/sh\nexec sn "$@"\n' > "$sdk/bin/sn.exe"
chmod +x "$sdk/bin/sn.exe"
cp "$sdk/bin/sn.exe" "$sdk/bin\\sn.exe"

csharp -e "
var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\\Matrox\\TordeTra\");
k.SetValue(\"Directory\", \"$dir/\");
k.SetValue(\"Type\", \"Full\");
k.SetValue(\"MilVersion\", \"9.0\");
k.SetValue(\"ActiveMilVersion\", \"9.0\");
k.Close();
k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\\Matrox\\Matrox Design Assistant\\Install\");
k.SetValue(\"InstallationPath\", \"$da\");
k.Close();
k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\\Microsoft\\Microsoft SDKs\\.NETFramework\\v2.0\");
k.SetValue(\"InstallationFolder\", \"$sdk\");
k.Close();"
echo "installed in $dir"
