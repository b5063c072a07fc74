#!/bin/sh
# Stand-in for the CAD host's part: copies the sample folder to a fresh temporary folder whose path
# holds a space, starts the program on $DISPLAY with that folder as the host sends it (each space
# as "#_#_#", ending with a separator), then prints the exit value and the reply file.
here=$(cd "$(dirname "$0")" && pwd)
dir=$(mktemp -d "${TMPDIR:-/tmp}/RVMCalcPro host.XXXXXX")
cp -r "$here/sample/." "$dir/"
export MONO_IOMAP=all
export LD_LIBRARY_PATH="$here/../user32${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export GMIT_CATALOG="$here/../GMiTAPI/catalog.tsv"
mono "$here/../../src/bin/Debug/net48/RVMCalcPro.exe" "$(echo "$dir/" | sed 's/ /#_#_#/g')"
echo "exit value: $?"
cat "$dir/RVMCalcPro.txt"
