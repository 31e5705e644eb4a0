#!/usr/bin/env bash
# Builds LongPath, then runs it twice in an empty folder under a terminal, pressing a key each time.
cd "$(dirname "$0")/.." && dotnet build -v q --nologo || exit 1
bin=$PWD/bin/Debug/net10.0/LongPath dir=$(mktemp -d) g='[0-9a-f-]{36}' pass=0 fail=0
ok() { [ "$1" = "$2" ] && pass=$((pass + 1)) || { echo "FAIL run $run: $3 is '$1', not '$2'"; fail=$((fail + 1)); }; }
for run in 1 2; do
  out=$(cd "$dir" && echo x | script -qec "$bin" /dev/null)
  for line in "Path's Length is 292" "New dir is created True" "New file is created True"; do
    ok "$(grep -c "$line" <<<"$out")" 1 "'$line'"
  done
  ok "$(find "$dir" -type f -printf '%P\n' | grep -Ec "^Issues(/20140710){13}/ProblemOvernight/Data(/\[[^/]+\]){2}(/$g){2}$")" $run "GUID/GUID files"
  ok "$(find "$dir" -type f -printf '%h\n' | sort -u | wc -l)" $run "their folders"
  ok "$(find "$dir" -mindepth 1 | wc -l)" $((18 + 2 * run)) "entries"
done
rm -rf "$dir"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
