#!/bin/sh
# Builds and starts telreTix.exe under Mono. Unless MONO_REGISTRY_PATH is given, Mono's registry
# lives in registry/ (not tracked), which gets the BlueStacks stand-in's key from stubs/ the first
# time and is kept across starts.
set -e
cd "$(dirname "$0")"
dotnet build src/telreTix.csproj -nologo -v q
if [ -z "$MONO_REGISTRY_PATH" ]; then
    MONO_REGISTRY_PATH="$PWD/registry"
    [ -d registry ] || cp -r stubs registry
fi
MONO_REGISTRY_PATH="$MONO_REGISTRY_PATH" FONTCONFIG_FILE="$PWD/fonts.conf" exec mono src/bin/Debug/net48/telreTix.exe
