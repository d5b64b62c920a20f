# Serves src/ through Mono's FastCGI server; an argument like ",/broken:/tmp/copy" adds sites.
cd "$(dirname "$0")"
fastcgi-mono-server4 --applications="/:$PWD/src$1" --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
wait
