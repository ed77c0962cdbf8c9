#!/bin/bash
# Stand-in for the Windows font registry (HKLM\Software\Microsoft\Windows NT\CurrentVersion\Fonts), which
# the label text and block editors read to list TrueType fonts. Writes that key, in Mono's registry
# format, under the folder given as $1, from the TrueType fonts this machine has (fc-list); run the
# program with MONO_REGISTRY_PATH set to that folder.
set -e
key="$1/LocalMachine/software/microsoft/windows nt/currentversion/fonts"
mkdir -p "$key"
{
  echo "<values>"
  fc-list --format '%{fullname[0]}|%{file}\n' :fontformat=TrueType 2>/dev/null | grep -i '\.ttf$' | sort -u |
  while IFS='|' read -r fullname file; do
    name=$(printf '%s' "$fullname" | sed 's/&/\&amp;/g; s/</\&lt;/g; s/"/\&quot;/g')
    echo "  <value name=\"$name (TrueType)\" type=\"string\">$(basename "$file")</value>"
  done
  echo "</values>"
} > "$key/values.xml"
