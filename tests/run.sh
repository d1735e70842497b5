#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono inside Xvfb (the README's build-and-test command).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build PanelConfigurator.slnx -v q -nologo
export MONO_IOMAP=all
# A machine's own locale, as a user's has: Mono's C locale gives no culture for its keyboard layout id,
# which the task dialogs' number boxes build on each change.
export LANG=en_US.UTF-8
out=$(mktemp)
# The runner runs beside Tests.dll and in its app domain, so the program's folder (Application.StartupPath,
# where the data files are copied) is tests/bin/Debug, as it is for the program.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit* tests/bin/Debug/
# A native crash in libgdiplus (a font freed twice, seen in some runs) ends a run with no summary and leaves
# Mono hanging in its crash report, as its finalizers at exit can after the summary. Such a runner, its
# xvfb-run and Xvfb are killed as a group 30 s after the summary or the crash, and a run with no summary
# is made once more.
for attempt in 1 2; do
  timeout -s KILL 1800 xvfb-run -a mono tests/bin/Debug/xunit.console.exe tests/bin/Debug/Tests.dll -noshadow -appdomains denied > "$out" 2>&1 &
  pid=$!
  while kill -0 $pid 2>/dev/null && ! grep -aq "Total: [0-9]\|Native Crash Reporting" "$out"; do sleep 2; done
  for i in $(seq 30); do kill -0 $pid 2>/dev/null || break; sleep 1; done
  kill -KILL -- -$pid 2>/dev/null || true
  rc=0; wait $pid || rc=$?
  cat "$out"
  summary=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out")
  [ -z "$summary" ] || break
done
grep -a "\[FAIL\]" "$out" || true
rm -f "$out"
[ -n "$summary" ] || exit $((rc == 0 ? 1 : rc))
set -- $summary
echo "tests: $(($1 - $2 - $3 - $4)) passed, $(($2 + $3)) failed, $4 skipped"
# Mono's finalizers of Windows Forms controls can fail at exit after the summary; the summary decides.
[ $(($2 + $3)) -eq 0 ]
