#!/bin/bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly
dotnet build stubs/printer/Printer.csproj -c Release -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all MONO_REGISTRY_PATH="$PWD/bin/Release/net48/registry"
# A home of their own keeps the tests out of the user's registry (recent files).
HOME="$(mktemp -d)" xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/Tests.dll -noshadow -parallel none
