#!/bin/bash
# Stand-in for Windows' network connection names in the registry (Mono's registry, HKLM): for each
# IPv4 interface of this machine (loopback left out, as the iphlpapi stand-in lists them), the key
# SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\<interface>\Connection
# with Name = the interface name, where GigeAssistant reads an adapter's connection name.
set -e
names=$(ip -o -4 addr show | awk '$2 != "lo" {print $2}' | sort -u)
code=""
for n in $names; do
  code="$code Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SYSTEM\\CurrentControlSet\\Control\\Network\\{4D36E972-E325-11CE-BFC1-08002BE10318}\\$n\\Connection\").SetValue(\"Name\", \"$n\");"
done
csharp -e "$code"
echo "connection names written for:" $names
