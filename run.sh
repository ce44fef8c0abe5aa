#!/usr/bin/env bash
# Publishes the project in folder $1 for linux-x64 and runs it there: under qemu-user on other machines.
set -e
out="$1/bin/linux-x64"
dotnet publish "$1" -r linux-x64 --self-contained -o "$out" -nologo -v q
name=$(basename "$1"/*.csproj .csproj)
cd "$out"
if [ "$(uname -m)" = x86_64 ]; then exec "./$name"; fi
# W^X off, or the runtime crashes; tiering work off, or it runs twice as long.
DOTNET_EnableWriteXorExecute=0 DOTNET_TieredPGO=0 DOTNET_TC_CallCounting=0 exec qemu-x86_64 "./$name"
