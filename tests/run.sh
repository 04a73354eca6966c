#!/bin/bash
# Runs the xunit tests under Mono and Xvfb (the README's test command, after a build).
cd "$(dirname "$0")"
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
cp -f "$runner"/xunit.console.exe* "$runner"/xunit.runner.*.dll bin/ 2>/dev/null
export MONO_IOMAP=all LC_ALL=C.UTF-8
exec xvfb-run -a mono bin/xunit.console.exe bin/TORRORO.Tests.dll -parallel none "$@"
