#!/bin/bash
# Stand-in for the Windows font registry (HKLM\Software\Microsoft\Windows NT\CurrentVersion\Fonts), which
# the label text and block editors read to list TrueType fonts, and for the Windows fonts folder that the
# label text editor loads a listed font from. Writes that key, in Mono's registry format, under the folder
# given as $1, from the TrueType fonts this machine has (fc-list), plus ARIAL.TTF, the editors' default,
# backed by the font that fontconfig gives for Arial, when no arial.ttf is listed; run the program with
# MONO_REGISTRY_PATH set to that folder.
# The editor loads C:\Windows\Fonts\ + the upper-cased file name, which on Linux names a file in the
# working directory: with MONO_IOMAP=all, Mono checks it as C:/Windows/Fonts/NAME there, and libgdiplus
# then opens the name as it is. So every listed font is linked under both names in the folder given as
# $2, the folder that the program is started from.
set -e
key="$1/LocalMachine/software/microsoft/windows nt/currentversion/fonts" dir="$2"
mkdir -p "$key" "$dir/C:/Windows/Fonts"
rm -f "$dir/C:/Windows/Fonts/"* "$dir/C:\\Windows\\Fonts\\"*
link() {
  ln -sf "$2" "$dir/C:/Windows/Fonts/$1"
  ln -sf "$2" "$dir/C:\\Windows\\Fonts\\$1"
}
{
  echo "<values>"
  fc-list --format '%{fullname[0]}|%{file}\n' :fontformat=TrueType 2>/dev/null | grep -i '\.ttf$' | sort -u |
  while IFS='|' read -r fullname file; do
    name=$(printf '%s' "$fullname" | sed 's/&/\&amp;/g; s/</\&lt;/g; s/"/\&quot;/g')
    echo "  <value name=\"$name (TrueType)\" type=\"string\">$(basename "$file")</value>"
    link "$(basename "$file" | tr a-z A-Z)" "$file"
  done
  if [ ! -e "$dir/C:/Windows/Fonts/ARIAL.TTF" ]; then
    echo "  <value name=\"Arial (TrueType)\" type=\"string\">ARIAL.TTF</value>"
    link ARIAL.TTF "$(fc-match --format '%{file}' 'Arial:fontformat=TrueType')"
  fi
  echo "</values>"
} > "$key/values.xml"
