#!/usr/bin/env bash
# Starts BradaLioConfigurationUI.exe with its arguments (none: tray and agent service; edit <id>;
# email <id>; <file>) under Mono, with the stand-ins of stubs/: it builds if needed, lays out the
# install folder and its registry values, and starts the document server stand-in unless it runs.
#   BRADALIO_HOME  install folder (default: .companion/ in this checkout)
#   The server stand-in listens on the GUI URI of conf/CredentialInfos.dat (default
#   http://localhost:8080/gui/) and accepts the user demo with the password demo.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
home=${BRADALIO_HOME:-$root/.companion}
out=$root/BradaLioConfigurationUI/bin/Debug/net48
server=$root/stubs/DocumentServer/bin/Debug/net48/DocumentServer.exe

if [ ! -f "$out/BradaLioConfigurationUI.exe" ] || [ ! -f "$server" ] || [ ! -f "$root/examples/SaveBack/bin/Debug/net48/SaveBack.exe" ] \
  || [ -n "$(find "$root" -path "$root/.git" -prune -o -path "$home" -prune -o -path '*/bin' -prune -o -path '*/obj' -prune \
        -o -type f \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' -o -name '*.config' \) -newer "$out/BradaLioConfigurationUI.exe" -print -quit)" ]; then
  dotnet build "$root/BradaLio.sln" -v q -nologo >&2
fi

mkdir -p "$home"/conf "$home"/temp "$home"/logs "$home"/bin "$home"/office
cp -r "$out"/. "$home/bin/"

# Registry for Mono: HKEY_LOCAL_MACHINE is $home/registry/LocalMachine, a folder a key.
reg=$home/registry
regset() { # key (lower case), value name ("" for the default value), string value
  mkdir -p "$reg/LocalMachine/$1"
  printf '<values><value name="%s" type="string">%s</value></values>\n' "$2" "$3" > "$reg/LocalMachine/$1/values.xml"
}
regset software/bradalio/companion Path "$home"
for app in Winword.exe excel.exe powerpnt.exe OUTLOOK.EXE; do
  ln -sf "$root/stubs/Office/office" "$home/office/$app"
  regset "software/microsoft/windows/currentversion/app paths/${app,,}" "" "$home/office/$app"
done

gui=$(sed -n 's/^gui=//p' "$home/conf/CredentialInfos.dat" 2>/dev/null | tail -n 1)
gui=${gui:-http://localhost:8080/gui/}
if ! { [ -f "$home/server.pid" ] && kill -0 "$(cat "$home/server.pid")" 2>/dev/null; }; then
  nohup mono "$server" "$gui" demo demo >> "$home/server.log" 2>&1 &
  echo $! > "$home/server.pid"
  for _ in $(seq 50); do
    curl -s -o /dev/null "${gui}plugins/services/authentication" && break
    sleep 0.2
  done
  echo "document server stand-in on ${gui}plugins/services/ (log: $home/server.log)" >&2
fi

export MONO_REGISTRY_PATH=$reg MONO_IOMAP=all
run=(mono "$home/bin/BradaLioConfigurationUI.exe" "$@")
if [ -z "${DISPLAY:-}" ]; then
  run=(xvfb-run -a "${run[@]}")
fi
exec "${run[@]}"
