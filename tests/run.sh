# Builds, starts the stand-in game with the mod and checks what it prints.
set -e
dotnet build src
out=$(mono src/bin/Debug/net48/Bannerlord.exe Bay "" - Grey)
[ "$out" = "Bay invulnerable: True
Grey invulnerable: True" ] && echo "1 passed, 0 failed" || { echo "$out"; exit 1; }
